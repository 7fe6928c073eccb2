/*
 * Exports prayer times for the selected location to a text or XML file, one entry per day,
 * starting today. On load, LoadData reads the calculation method from Method.ini and the selected
 * location's latitude, longitude and zone from City.sdf, and sets today's Ramadan flag.
 * button1_Click passes these fields to Form1.Awkatsalat for each day. The three combo boxes pick
 * the period, the format and the folder, and button1_Click branches on their indexes. The click
 * handler then walks forward one day at a time, writing each day as a text line or an XML element
 * keyed by DateKey. The small back picture shows the form's own Form1 instance again and hides
 * this form.
 */
namespace Pocket_PT
{
    using System;
    using System.ComponentModel;
    using System.Data.SqlServerCe;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.Windows.Forms;
    using System.Xml;

    public partial class Form7 : Form
    {
        private PictureBox pictureBox1;
        /// <summary>
        /// Small image that serves as the back button; with no control box or border on this form,
        /// it is the only way back to Form1.
        /// </summary>
        private PictureBox pictureBox2;
        /// <summary>
        /// Period chooser: its SelectedIndex 0, 1, 2 and 3 make button1_Click write 1, 7, 31 and
        /// 366 days.
        /// </summary>
        private ComboBox comboBox1;
        /// <summary>
        /// Format chooser: SelectedIndex 0 writes SalatTime.txt and 1 writes SalatTime.xml.
        /// </summary>
        private ComboBox comboBox2;
        private Button button1;
        /// <summary>
        /// Folder chooser; its item text is used directly as the folder part of the output path.
        /// </summary>
        private ComboBox comboBox3;
        /// <summary>
        /// Today's flag, set once by LoadData; only the one-day export reads it.
        /// </summary>
        private bool Ramadan;
        private IContainer components = null;

        /// <summary>
        /// Disposes the designer container only on an explicit Dispose call, not from the
        /// finalizer, then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and hooks the Load, Save and back-picture events. The order of the
        /// items in each combo box is what button1_Click's switches index into, so reordering them
        /// changes which period or format is written.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(Form7));
            this.pictureBox1 = new PictureBox();
            this.pictureBox2 = new PictureBox();
            this.comboBox1 = new ComboBox();
            this.comboBox2 = new ComboBox();
            this.button1 = new Button();
            this.comboBox3 = new ComboBox();
            base.SuspendLayout();
            this.pictureBox1.Image = (Image) manager.GetObject("pictureBox1.Image");
            this.pictureBox1.Location = new Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(240, 268);
            this.pictureBox2.Image = (Image) manager.GetObject("pictureBox2.Image");
            this.pictureBox2.Location = new Point(110, 238);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(0x17, 0x13);
            this.pictureBox2.Click += new EventHandler(this.pictureBox2_Click);
            this.comboBox1.Items.Add("يوم");
            this.comboBox1.Items.Add("أسبوع");
            this.comboBox1.Items.Add("شهر");
            this.comboBox1.Items.Add("سنة");
            this.comboBox1.Location = new Point(130, 0x5b);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new Size(100, 0x17);
            this.comboBox1.TabIndex = 2;
            this.comboBox2.Items.Add("Text File *.txt");
            this.comboBox2.Items.Add("XML File *.xml");
            this.comboBox2.Location = new Point(12, 0x5b);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new Size(100, 0x17);
            this.comboBox2.TabIndex = 3;
            this.button1.Location = new Point(0x4e, 0xc0);
            this.button1.Name = "button1";
            this.button1.Size = new Size(0x48, 20);
            this.button1.TabIndex = 4;
            this.button1.Text = "Save File";
            this.button1.Click += new EventHandler(this.button1_Click);
            this.comboBox3.Items.Add(@"\My Documents");
            this.comboBox3.Items.Add(@"\Program Files");
            this.comboBox3.Items.Add("Other");
            this.comboBox3.Location = new Point(12, 0x8b);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new Size(0xda, 0x17);
            this.comboBox3.TabIndex = 6;
            base.AutoScaleDimensions = new SizeF(96f, 96f);
            base.AutoScaleMode = AutoScaleMode.Dpi;
            base.AutoScroll = true;
            this.BackColor = Color.LightGray;
            base.ClientSize = new Size(240, 0x10c);
            base.ControlBox = false;
            base.Controls.Add(this.comboBox3);
            base.Controls.Add(this.button1);
            base.Controls.Add(this.comboBox2);
            base.Controls.Add(this.comboBox1);
            base.Controls.Add(this.pictureBox2);
            base.Controls.Add(this.pictureBox1);
            base.FormBorderStyle = FormBorderStyle.None;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "Form7";
            this.Text = "Fichier de sauvgarde";
            base.Load += new EventHandler(this.Form7_Load);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Reuses the Form1 created with this form rather than building a new one, and hides this
        /// form instead of closing it, so this form is not disposed.
        /// </summary>
        private void pictureBox2_Click(object sender, EventArgs e)
        {
            this.form1.Show();
            base.Hide();
        }

        /// <summary>
        /// Writes the times for the chosen period to SalatTime.txt or SalatTime.xml in the chosen
        /// folder, starting from today, and replaces any existing file there. If no period, no
        /// format or no existing folder is selected, no file is written.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // SelectedItem is null until a folder is chosen, and "Other" names no folder.
            if ((this.comboBox3.SelectedItem == null) || !Directory.Exists(this.comboBox3.SelectedItem.ToString()))
            {
                // Returns without any message, so a missing folder leaves the screen unchanged.
                return;
            }
            // Both paths are built, but only the one matching comboBox2 is written. For example,
            // "\My Documents" gives "\My Documents\SalatTime.txt".
            string txtPath = this.comboBox3.SelectedItem.ToString() + @"\SalatTime.txt";
            string xmlPath = this.comboBox3.SelectedItem.ToString() + @"\SalatTime.xml";
            string dateKey = null;
            StreamWriter writer = null;
            XmlDocument doc = new XmlDocument();
            XmlNode rootNode = null;
            XmlNode dayNode = null;
            XmlNode prayerNode = null;
            // This array is replaced by whatever Awkatsalat returns. Of its slots, only 0, 2, 3, 4
            // and 5 are ever written; slot 1 is skipped in every branch.
            DateTime[] times = new DateTime[6];
            // With no period chosen, SelectedIndex is -1, so no case matches and the method ends
            // without writing anything.
            switch (this.comboBox1.SelectedIndex)
            {
                case 0:
                    // Unlike the longer periods, this branch uses the Ramadan field from LoadData
                    // instead of calling InRamadan for the date.
                    dateKey = this.DateKey(DateTime.Now);
                    times = this.form1.Awkatsalat(DateTime.Now, this.Method, this.Long, this.Lat, this.Zone, this.Ramadan);
                    // A format index of -1 matches neither case and falls through to the return
                    // below, so nothing is written.
                    switch (this.comboBox2.SelectedIndex)
                    {
                        case 0:
                            try
                            {
                                // using closes the file even when a write fails.
                                using (writer = new StreamWriter(txtPath))
                                {
                                    // Each text line is the key followed by five times, separated
                                    // by single spaces and ended by the writer's newline, for
                                    // example "Date:05-03 t0 t2 t3 t4 t5".
                                    writer.Write(dateKey + " ");
                                    writer.Write(this.form1.DateIntoStr(times[0], false) + " ");
                                    writer.Write(this.form1.DateIntoStr(times[2], false) + " ");
                                    writer.Write(this.form1.DateIntoStr(times[3], false) + " ");
                                    writer.Write(this.form1.DateIntoStr(times[4], false) + " ");
                                    writer.Write(this.form1.DateIntoStr(times[5], false) + writer.NewLine);
                                    writer.Close();
                                }
                            }
                            catch (IOException exception)
                            {
                                // Only an IOException is caught here; it is shown to the user and
                                // the method then returns.
                                MessageBox.Show(exception.Message);
                            }
                            return;

                        case 1:
                            // One root element holds one child per day, and each day holds the
                            // five prayer elements in a fixed order. The key's colon is made an
                            // underscore, "Date_05-03", since an XML name keeps no such prefix.
                            rootNode = doc.CreateElement("SalatTime");
                            doc.AppendChild(rootNode);
                            dayNode = doc.CreateElement(dateKey.Replace(':', '_'));
                            rootNode.AppendChild(dayNode);
                            prayerNode = doc.CreateElement("Fadjer");
                            dayNode.AppendChild(prayerNode);
                            prayerNode.InnerText = this.form1.DateIntoStr(times[0], false);
                            prayerNode = doc.CreateElement("Doher");
                            dayNode.AppendChild(prayerNode);
                            prayerNode.InnerText = this.form1.DateIntoStr(times[2], false);
                            prayerNode = doc.CreateElement("Aser");
                            dayNode.AppendChild(prayerNode);
                            prayerNode.InnerText = this.form1.DateIntoStr(times[3], false);
                            prayerNode = doc.CreateElement("Megreb");
                            dayNode.AppendChild(prayerNode);
                            prayerNode.InnerText = this.form1.DateIntoStr(times[4], false);
                            prayerNode = doc.CreateElement("Isha");
                            dayNode.AppendChild(prayerNode);
                            prayerNode.InnerText = this.form1.DateIntoStr(times[5], false);
                            // Save writes the whole tree in one step after every element is built,
                            // so nothing reaches the disk before that. It replaces any file
                            // already at xmlPath.
                            doc.Save(xmlPath);
                            return;
                    }
                    return;

                // Week export: it covers 7 consecutive days from today, and each day gets its own
                // Ramadan flag from InRamadan.
                case 1:
                {
                    // now keeps the current time of day. AddDays moves it one calendar day at that
                    // same time, so consecutive keys cross month and year ends, for example 31
                    // December then "Date:01-01".
                    DateTime now = DateTime.Now;
                    switch (this.comboBox2.SelectedIndex)
                    {
                        case 0:
                            // One writer stays open across all days, so lines are appended in date
                            // order. Creating it is outside the try below, so only failures during
                            // the writes are caught per day.
                            writer = new StreamWriter(txtPath);
                            for (int i = 0; i < 7; i++)
                            {
                                // Order per day: times for now, then the key, then the writes,
                                // then the advance. Advancing last makes the first line today's.
                                times = this.form1.Awkatsalat(now, this.Method, this.Long, this.Lat, this.Zone, this.InRamadan(now));
                                dateKey = this.DateKey(now);
                                try
                                {
                                    writer.Write(dateKey + " ");
                                    writer.Write(this.form1.DateIntoStr(times[0], false) + " ");
                                    writer.Write(this.form1.DateIntoStr(times[2], false) + " ");
                                    writer.Write(this.form1.DateIntoStr(times[3], false) + " ");
                                    writer.Write(this.form1.DateIntoStr(times[4], false) + " ");
                                    writer.Write(this.form1.DateIntoStr(times[5], false) + writer.NewLine);
                                }
                                catch (IOException exception)
                                {
                                    MessageBox.Show(exception.Message);
                                }
                                // The date advances even when a write failed, so a failing day
                                // shows its message and is skipped rather than retried.
                                now = now.AddDays(1.0);
                            }
                            // The file is closed only after the loop has run all 7 days.
                            writer.Close();
                            return;

                        case 1:
                            rootNode = doc.CreateElement("SalatTime");
                            doc.AppendChild(rootNode);
                            for (int j = 0; j < 7; j++)
                            {
                                // Each pass appends a new day element under the single root. For
                                // example, from 28 February in a non-leap year, the first two are
                                // Date_28-02 and Date_01-03.
                                times = this.form1.Awkatsalat(now, this.Method, this.Long, this.Lat, this.Zone, this.InRamadan(now));
                                dateKey = this.DateKey(now);
                                dayNode = doc.CreateElement(dateKey.Replace(':', '_'));
                                rootNode.AppendChild(dayNode);
                                prayerNode = doc.CreateElement("Fadjer");
                                dayNode.AppendChild(prayerNode);
                                prayerNode.InnerText = this.form1.DateIntoStr(times[0], false);
                                prayerNode = doc.CreateElement("Doher");
                                dayNode.AppendChild(prayerNode);
                                prayerNode.InnerText = this.form1.DateIntoStr(times[2], false);
                                prayerNode = doc.CreateElement("Aser");
                                dayNode.AppendChild(prayerNode);
                                prayerNode.InnerText = this.form1.DateIntoStr(times[3], false);
                                prayerNode = doc.CreateElement("Megreb");
                                dayNode.AppendChild(prayerNode);
                                prayerNode.InnerText = this.form1.DateIntoStr(times[4], false);
                                prayerNode = doc.CreateElement("Isha");
                                dayNode.AppendChild(prayerNode);
                                prayerNode.InnerText = this.form1.DateIntoStr(times[5], false);
                                // Advancing after the elements are built keeps each element's name
                                // and times on the same date.
                                now = now.AddDays(1.0);
                            }
                            // One save after the loop writes all 7 days together.
                            doc.Save(xmlPath);
                            return;
                    }
                    return;
                }
                // Month export: 0x1f is 31 days whatever the current month's length, so starting
                // on 15 April it runs to 15 May.
                case 2:
                {
                    DateTime now = DateTime.Now;
                    switch (this.comboBox2.SelectedIndex)
                    {
                        case 0:
                            writer = new StreamWriter(txtPath);
                            // Same per-day sequence as the week loop, over 31 days.
                            for (int k = 0; k < 0x1f; k++)
                            {
                                times = this.form1.Awkatsalat(now, this.Method, this.Long, this.Lat, this.Zone, this.InRamadan(now));
                                dateKey = this.DateKey(now);
                                try
                                {
                                    writer.Write(dateKey + " ");
                                    writer.Write(this.form1.DateIntoStr(times[0], false) + " ");
                                    writer.Write(this.form1.DateIntoStr(times[2], false) + " ");
                                    writer.Write(this.form1.DateIntoStr(times[3], false) + " ");
                                    writer.Write(this.form1.DateIntoStr(times[4], false) + " ");
                                    writer.Write(this.form1.DateIntoStr(times[5], false) + writer.NewLine);
                                }
                                catch (IOException exception)
                                {
                                    MessageBox.Show(exception.Message);
                                }
                                now = now.AddDays(1.0);
                            }
                            writer.Close();
                            return;

                        case 1:
                            rootNode = doc.CreateElement("SalatTime");
                            doc.AppendChild(rootNode);
                            // Builds 31 day elements under one root; they are saved only after the
                            // last is added.
                            for (int m = 0; m < 0x1f; m++)
                            {
                                times = this.form1.Awkatsalat(now, this.Method, this.Long, this.Lat, this.Zone, this.InRamadan(now));
                                dateKey = this.DateKey(now);
                                dayNode = doc.CreateElement(dateKey.Replace(':', '_'));
                                rootNode.AppendChild(dayNode);
                                prayerNode = doc.CreateElement("Fadjer");
                                dayNode.AppendChild(prayerNode);
                                prayerNode.InnerText = this.form1.DateIntoStr(times[0], false);
                                prayerNode = doc.CreateElement("Doher");
                                dayNode.AppendChild(prayerNode);
                                prayerNode.InnerText = this.form1.DateIntoStr(times[2], false);
                                prayerNode = doc.CreateElement("Aser");
                                dayNode.AppendChild(prayerNode);
                                prayerNode.InnerText = this.form1.DateIntoStr(times[3], false);
                                prayerNode = doc.CreateElement("Megreb");
                                dayNode.AppendChild(prayerNode);
                                prayerNode.InnerText = this.form1.DateIntoStr(times[4], false);
                                prayerNode = doc.CreateElement("Isha");
                                dayNode.AppendChild(prayerNode);
                                prayerNode.InnerText = this.form1.DateIntoStr(times[5], false);
                                now = now.AddDays(1.0);
                            }
                            doc.Save(xmlPath);
                            return;
                    }
                    return;
                }
                // Year export of 0x16e, that is 366, days. The key has no year, so unless the run
                // includes 29 February, the last day repeats the first day's key. Both entries are
                // kept: a text file accepts repeated lines, and XML allows sibling elements with
                // the same name.
                case 3:
                {
                    DateTime now = DateTime.Now;
                    switch (this.comboBox2.SelectedIndex)
                    {
                        case 0:
                            writer = new StreamWriter(txtPath);
                            // Same per-day sequence as the week loop, over 366 days, all through
                            // the one open writer.
                            for (int n = 0; n < 0x16e; n++)
                            {
                                times = this.form1.Awkatsalat(now, this.Method, this.Long, this.Lat, this.Zone, this.InRamadan(now));
                                dateKey = this.DateKey(now);
                                try
                                {
                                    writer.Write(dateKey + " ");
                                    writer.Write(this.form1.DateIntoStr(times[0], false) + " ");
                                    writer.Write(this.form1.DateIntoStr(times[2], false) + " ");
                                    writer.Write(this.form1.DateIntoStr(times[3], false) + " ");
                                    writer.Write(this.form1.DateIntoStr(times[4], false) + " ");
                                    writer.Write(this.form1.DateIntoStr(times[5], false) + writer.NewLine);
                                }
                                catch (IOException exception)
                                {
                                    MessageBox.Show(exception.Message);
                                }
                                now = now.AddDays(1.0);
                            }
                            writer.Close();
                            return;

                        case 1:
                            rootNode = doc.CreateElement("SalatTime");
                            doc.AppendChild(rootNode);
                            // Builds 366 day elements in memory before the single save at the end.
                            for (int day = 0; day < 0x16e; day++)
                            {
                                times = this.form1.Awkatsalat(now, this.Method, this.Long, this.Lat, this.Zone, this.InRamadan(now));
                                dateKey = this.DateKey(now);
                                dayNode = doc.CreateElement(dateKey.Replace(':', '_'));
                                rootNode.AppendChild(dayNode);
                                prayerNode = doc.CreateElement("Fadjer");
                                dayNode.AppendChild(prayerNode);
                                prayerNode.InnerText = this.form1.DateIntoStr(times[0], false);
                                prayerNode = doc.CreateElement("Doher");
                                dayNode.AppendChild(prayerNode);
                                prayerNode.InnerText = this.form1.DateIntoStr(times[2], false);
                                prayerNode = doc.CreateElement("Aser");
                                dayNode.AppendChild(prayerNode);
                                prayerNode.InnerText = this.form1.DateIntoStr(times[3], false);
                                prayerNode = doc.CreateElement("Megreb");
                                dayNode.AppendChild(prayerNode);
                                prayerNode.InnerText = this.form1.DateIntoStr(times[4], false);
                                prayerNode = doc.CreateElement("Isha");
                                dayNode.AppendChild(prayerNode);
                                prayerNode.InnerText = this.form1.DateIntoStr(times[5], false);
                                now = now.AddDays(1.0);
                            }
                            doc.Save(xmlPath);
                            return;
                    }
                    return;
                }
            }
        }

        /// <summary>
        /// Pads day and month to two digits and leaves out the year. For example, 7 July gives
        /// "Date:07-07" and 14 November gives "Date:14-11".
        /// </summary>
        private string DateKey(DateTime date)
        {
            string day = null;
            string month = null;
            if (date.Day < 10)
            {
                day = "0" + date.Day.ToString();
            }
            else
            {
                day = date.Day.ToString();
            }
            if (date.Month < 10)
            {
                month = "0" + date.Month.ToString();
            }
            else
            {
                month = date.Month.ToString();
            }
            // The colon makes this key unusable as an XML element name as it stands, which is why
            // the XML branches replace it.
            return "Date:" + day + "-" + month;
        }

        /// <summary>
        /// Whether the day falls in Ramadan, month 9 of the Umm al-Qura calendar, whose method
        /// (3) lengthens the wait for Isha in that month.
        /// </summary>
        private bool InRamadan(DateTime day)
        {
            // GetMonth gives the month number in the Umm al-Qura calendar. It goes through
            // Hid.MonthTra, and the result must equal "Ramadan" exactly for the day to count.
            return this.Hid.MonthTra(new UmAlQuraCalendar().GetMonth(day), true) == "Ramadan";
        }

        /// <summary>
        /// Load runs before the form is first shown, so the method, coordinates and flag are set
        /// before the Save button can be pressed.
        /// </summary>
        private void Form7_Load(object sender, EventArgs e)
        {
            this.LoadData();
        }

        private void LoadData()
        {
            // using closes the file even when the read fails.
            using (StreamReader methodReader = new StreamReader(@"Program Files\PTime-Soft\Data\Method.ini"))
            {
                // Only the first line of Method.ini is read.
                string line = methodReader.ReadLine();
                // Any value other than "0" to "4", including the null returned by an empty file,
                // matches no case and leaves Method unchanged, which is 0 at construction.
                switch (line)
                {
                    case "0":
                        this.Method = 0;
                        break;
                    case "1":
                        this.Method = 1;
                        break;
                    case "2":
                        this.Method = 2;
                        break;
                    case "3":
                        this.Method = 3;
                        break;
                    case "4":
                        this.Method = 4;
                        break;
                }
                methodReader.Close();
            }
            // The connection field is opened and closed within this method, so it is not held open
            // between exports.
            this.SQLCE.Open();
            int locationId = 0;
            string cmdText = "SELECT ID FROM Location WHERE Selected=1";
            SqlCeCommand command = new SqlCeCommand(cmdText, this.SQLCE);
            SqlCeDataReader idReader = command.ExecuteReader();
            // If several locations have Selected=1, the last row read wins; if none does,
            // locationId stays 0.
            while (idReader.Read())
            {
                locationId = Convert.ToInt32(idReader[0]);
            }
            // locationId is an int, so the text is only digits, for example "SELECT Lat,Lon,Zone
            // FROM Location WHERE ID=7;".
            string locationQuery = "SELECT Lat,Lon,Zone FROM Location WHERE ID=" + locationId.ToString() + ";";
            SqlCeCommand command2 = new SqlCeCommand(locationQuery, this.SQLCE);
            SqlCeDataReader locationReader = command2.ExecuteReader();
            while (locationReader.Read())
            {
                this.Lat = Convert.ToDouble(locationReader[0].ToString());
                this.Long = Convert.ToDouble(locationReader[1].ToString());
                this.Zone = Convert.ToDouble(locationReader[2].ToString());
            }
            this.SQLCE.Close();
            // Today's flag, for the day export; the week, month and year work it out for each day.
            if (this.InRamadan(DateTime.Now))
            {
                this.Ramadan = true;
            }
            else
            {
                this.Ramadan = false;
            }
        }
    }
}
