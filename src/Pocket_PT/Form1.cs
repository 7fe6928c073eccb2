namespace Pocket_PT
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.Windows.Forms;

    /// <summary>
    /// The main window, to which every other screen returns, and the prayer times that the export
    /// screen writes.
    /// </summary>
    public class Form1 : Form
    {
        private Button button1;
        private Button button2;
        private Button button3;
        private IContainer components = null;

        public Form1()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.button1 = new Button();
            this.button2 = new Button();
            this.button3 = new Button();
            base.SuspendLayout();
            this.button1.Location = new Point(0x2d, 0x3c);
            this.button1.Name = "button1";
            this.button1.Size = new Size(150, 0x17);
            this.button1.TabIndex = 0;
            this.button1.Text = "Paramètres";
            this.button1.Click += new EventHandler(this.button1_Click);
            this.button2.Location = new Point(0x2d, 0x64);
            this.button2.Name = "button2";
            this.button2.Size = new Size(150, 0x17);
            this.button2.TabIndex = 1;
            this.button2.Text = "Fichier de sauvgarde";
            this.button2.Click += new EventHandler(this.button2_Click);
            this.button3.Location = new Point(0x2d, 140);
            this.button3.Name = "button3";
            this.button3.Size = new Size(150, 0x17);
            this.button3.TabIndex = 2;
            this.button3.Text = "Form8";
            this.button3.Click += new EventHandler(this.button3_Click);
            base.AutoScaleDimensions = new SizeF(96f, 96f);
            base.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.LightGray;
            base.ClientSize = new Size(240, 0x10c);
            base.Controls.Add(this.button3);
            base.Controls.Add(this.button2);
            base.Controls.Add(this.button1);
            base.Name = "Form1";
            this.Text = "Form1";
            base.ResumeLayout(false);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            new Form2().Show();
            base.Hide();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            new Form7().Show();
            base.Hide();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            new Form8().Show();
            base.Hide();
        }

        /// <summary>
        /// The prayer times of a day at a place, zone in hours from UTC: [0] Fajr, [1] sunrise,
        /// [2] Dhuhr, [3] Asr, [4] Maghrib, [5] Isha. The method, "0" to "4" in Method.ini, sets
        /// the sun's depression at Fajr and Isha; with method 3 Isha comes 90 minutes after
        /// Maghrib, 120 in Ramadan.
        /// </summary>
        public DateTime[] Awkatsalat(DateTime day, int method, double longitude, double latitude, double zone, bool ramadan)
        {
            // Muslim World League, Islamic Society of North America, Egyptian General Authority of
            // Survey, Umm al-Qura, University of Islamic Sciences of Karachi.
            double[] fajrAngles = new double[] { 18.0, 15.0, 19.5, 18.5, 18.0 };
            double[] ishaAngles = new double[] { 17.0, 15.0, 17.5, 0.0, 18.0 };
            double[] depressions = new double[] { fajrAngles[method], 0.833, 0.0, 0.0, 0.833, ishaAngles[method] };
            // Before noon, noon itself, or after noon.
            int[] sides = new int[] { -1, -1, 0, 1, 1, 1 };
            // The Julian day at local mean midnight.
            double midnight = (day.Date.ToOADate() + 2415018.5) - (longitude / 360.0);
            // First guesses in local mean hours, refined with the sun's place at the times found.
            double[] hours = new double[] { 5.0, 6.0, 12.0, 13.0, 18.0, 18.0 };
            for (int pass = 0; pass < 2; pass++)
            {
                for (int i = 0; i < 6; i++)
                {
                    hours[i] = SunTime(midnight + (hours[i] / 24.0), latitude, depressions[i], i == 3, sides[i]);
                }
            }
            if (method == 3)
            {
                hours[5] = hours[4] + (ramadan ? 2.0 : 1.5);
            }
            DateTime[] times = new DateTime[6];
            for (int j = 0; j < 6; j++)
            {
                times[j] = day.Date.AddHours((hours[j] + zone) - (longitude / 15.0));
            }
            return times;
        }

        /// <summary>
        /// The local mean hour at which the sun, at its place on that Julian day, stands the given
        /// depression in degrees below the horizon on that side of noon, or for Asr where a shadow
        /// equals its object's length plus the noon shadow.
        /// </summary>
        private static double SunTime(double julianDay, double latitude, double depression, bool asr, int side)
        {
            double d = julianDay - 2451545.0;
            // Mean anomaly, mean longitude, ecliptic longitude and obliquity of the ecliptic.
            double g = Radians(357.529 + (0.98560028 * d));
            double q = 280.459 + (0.98564736 * d);
            double l = Radians((q + (1.915 * Math.Sin(g))) + (0.020 * Math.Sin(2.0 * g)));
            double e = Radians(23.439 - (0.00000036 * d));
            double declination = Math.Asin(Math.Sin(e) * Math.Sin(l));
            double rightAscension = (Math.Atan2(Math.Cos(e) * Math.Sin(l), Math.Cos(l)) * 12.0) / Math.PI;
            double equation = (q / 15.0) - rightAscension;
            equation -= 24.0 * Math.Round(equation / 24.0);
            double phi = Radians(latitude);
            double altitude = asr ? Math.Atan(1.0 / (1.0 + Math.Tan(Math.Abs(phi - declination)))) : -Radians(depression);
            double hourAngle = Math.Acos((Math.Sin(altitude) - (Math.Sin(phi) * Math.Sin(declination))) / (Math.Cos(phi) * Math.Cos(declination)));
            return (12.0 - equation) + ((side * hourAngle * 12.0) / Math.PI);
        }

        private static double Radians(double degrees)
        {
            return (degrees * Math.PI) / 180.0;
        }

        /// <summary>
        /// A time as "HH:mm" on a 24-hour clock, or "HH:mm:ss" when flag is true.
        /// </summary>
        public string DateIntoStr(DateTime time, bool flag)
        {
            return time.ToString(flag ? "HH:mm:ss" : "HH:mm", CultureInfo.InvariantCulture);
        }
    }
}
