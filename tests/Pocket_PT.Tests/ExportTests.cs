/*
 * Drives Form7's export by choosing a period, a format and a folder by index in its three boxes,
 * then clicking its button. Each test then checks the text or XML file that results. Expected
 * times are recomputed through Form1.Awkatsalat and DateIntoStr with the same method and Ramadan
 * flag Form7 loaded, so the tests follow the calculation instead of fixed numbers. Both output
 * files are deleted before each export, so a file left by an earlier test cannot satisfy an
 * assertion.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace Pocket_PT.Tests
{
    /// <summary>
    /// Form7 with the data that the start installs: City.sdf selects Algiers (36.7538 N, 3.0588 E,
    /// UTC+1). Files go to \My Documents, the first folder that Form7 offers.
    /// </summary>
    public class ExportTests : Device
    {
        const string Text = "/My Documents/SalatTime.txt";
        const string Xml = "/My Documents/SalatTime.xml";

        /// <summary>
        /// Period 0 is a day, 1 a week and 2 a month; format 0 is text and 1 is XML; -1 leaves a
        /// box unselected.
        /// </summary>
        static Form7 Export(int period, int format, int folder = 0)
        {
            Form7 export = new Form7();
            export.Show();
            File.Delete(Text);
            File.Delete(Xml);
            Field<ComboBox>(export, "comboBox1").SelectedIndex = period;
            Field<ComboBox>(export, "comboBox2").SelectedIndex = format;
            Field<ComboBox>(export, "comboBox3").SelectedIndex = folder;
            Field<Button>(export, "button1").PerformClick();
            return export;
        }

        /// <summary>
        /// Gives day and month with two digits each, so 5 March becomes "05-03". Text lines use it
        /// after "Date:", and XML element names use it after "Date_".
        /// </summary>
        static string Key(DateTime day)
        {
            return day.ToString("dd-MM");
        }

        [Fact]
        public void LoadDataReadsTheMethodAndTheSelectedPlace()
        {
            Form7 export = new Form7();
            export.Show();
            // The method is compared as text with the first line of Method.ini, so a stored "4"
            // matches the field value 4.
            Assert.Equal(File.ReadAllLines(Data + "Method.ini")[0], Field<int>(export, "Method").ToString());
            Assert.Equal(36.7538, Field<double>(export, "Lat"));
            Assert.Equal(3.0588, Field<double>(export, "Long"));
            Assert.Equal(1.0, Field<double>(export, "Zone"));
        }

        [Fact]
        public void ADayAsTextIsOneLineOfTodaysTimesAtTheSelectedPlace()
        {
            Form7 export = Export(0, 0);
            Form1 form1 = new Form1();
            DateTime[] times = form1.Awkatsalat(DateTime.Now, Field<int>(export, "Method"), 3.0588, 36.7538, 1.0, Field<bool>(export, "Ramadan"));
            string expected = "Date:" + Key(DateTime.Now);
            // The line holds five of the six times, skipping index 1. DateIntoStr with false
            // writes each as HH:mm without seconds.
            foreach (int prayer in new[] { 0, 2, 3, 4, 5 })
            {
                expected += " " + form1.DateIntoStr(times[prayer], false);
            }
            Assert.Equal(new[] { expected }, File.ReadAllLines(Text));
        }

        [Fact]
        public void AWeekAsTextIsSevenDaysFromToday()
        {
            Export(1, 0);
            string[] lines = File.ReadAllLines(Text);
            Assert.Equal(7, lines.Length);
            Assert.StartsWith("Date:" + Key(DateTime.Now) + " ", lines[0]);
            Assert.StartsWith("Date:" + Key(DateTime.Now.AddDays(6)) + " ", lines[6]);
        }

        [Fact]
        public void AMonthAsXmlLoadsBackWith31DaysOfFivePrayers()
        {
            Export(2, 1);
            XmlDocument doc = new XmlDocument();
            doc.Load(Xml);
            XmlNodeList days = doc.DocumentElement.ChildNodes;
            // The export holds 31 days however long the current month is, starting with today.
            Assert.Equal(31, days.Count);
            Assert.Equal("Date_" + Key(DateTime.Now), days[0].Name);
            foreach (XmlNode day in days)
            {
                string prayers = "";
                foreach (XmlNode prayer in day.ChildNodes)
                {
                    prayers += prayer.Name + " ";
                }
                // Each day must have exactly these five children in this order; the trailing space
                // comes from the concatenation above.
                Assert.Equal("Fadjer Doher Aser Megreb Isha ", prayers);
            }
        }

        [Fact]
        public void NoPeriodNoFolderOrTheOtherFolderWritesNoFile()
        {
            // Each Export call deletes the text file first, so its absence shows that this export
            // wrote nothing.
            Export(-1, 0);
            Assert.False(File.Exists(Text));
            Export(1, 0, -1);
            Assert.False(File.Exists(Text));
            Export(1, 0, 2);
            Assert.False(File.Exists("/Other/SalatTime.txt"));
        }
    }
}
