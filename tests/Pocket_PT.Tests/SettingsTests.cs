/*
 * Round-trips Form2's settings through SET1.ini and Form3's method through Method.ini. Each test
 * saves, checks the file line by line, and then confirms that new forms show the same choices.
 * Each round trip runs inside Keeping with the file it rewrites. A separate test checks that
 * Form2's virification rejects an offset box left at index 0.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Pocket_PT.Tests
{
    public class SettingsTests : Device
    {
        // The ten offset boxes with their place in SET1.ini (line 1 is the call style).
        static readonly string[] Offsets = { "comboBox1", "comboBox2", "comboBox3", "comboBox4", "comboBox5", "comboBox7", "comboBox8", "comboBox9", "comboBox10", "comboBox11" };

        [Fact]
        public void Form2SavesThirteenLinesThatANewForm2Shows()
        {
            Keeping("SET1.ini", () =>
            {
                Form2 settings = new Form2();
                settings.Show();
                settings.radioButton2.Checked = true;
                for (int i = 0; i < Offsets.Length; i++)
                {
                    Field<ComboBox>(settings, Offsets[i]).SelectedIndex = (i % 4) + 1;
                }
                settings.comboBox6.SelectedIndex = 2;
                settings.comboBox12.SelectedIndex = 3;
                Opens<Form1>(() => Call(settings, "pictureBox4_Click"));

                Assert.Equal(new[] { "takbir", "1", "2", "3", "4", "1", "2", "3", "4", "1", "2", "2", "3" }, File.ReadAllLines(Data + "SET1.ini"));
                Form2 again = new Form2();
                again.Show();
                Assert.True(again.radioButton2.Checked);
                for (int i = 0; i < Offsets.Length; i++)
                {
                    Assert.Equal((i % 4) + 1, Field<ComboBox>(again, Offsets[i]).SelectedIndex);
                }
                Assert.Equal(2, again.comboBox6.SelectedIndex);
                Assert.Equal(3, again.comboBox12.SelectedIndex);
            });
        }

        [Fact]
        public void VirificationRefusesAnOffsetBoxLeftOnItsHeading()
        {
            Form2 settings = new Form2();
            foreach (string box in Offsets)
            {
                // Index 1 everywhere passes; moving any single box back to index 0 is enough to
                // fail.
                Field<ComboBox>(settings, box).SelectedIndex = 1;
            }
            Assert.True((bool)Call(settings, "virification"));
            settings.comboBox11.SelectedIndex = 0;
            Assert.False((bool)Call(settings, "virification"));
        }

        [Fact]
        public void Form3SavesTheMethodThatForm3AndForm7ThenRead()
        {
            Keeping("Method.ini", () =>
            {
                Form3 method = new Form3();
                method.Show();
                // Index 4 is the last of Form3's five items, and the file must then hold "4"
                // alone.
                method.comboBox1.SelectedIndex = 4;
                Opens<Form1>(() => Call(method, "pictureBox2_Click"));

                Assert.Equal(new[] { "4" }, File.ReadAllLines(Data + "Method.ini"));
                Form3 again = new Form3();
                again.Show();
                Assert.Equal(4, again.comboBox1.SelectedIndex);
                Form7 export = new Form7();
                export.Show();
                Assert.Equal(4, Field<int>(export, "Method"));
            });
        }
    }
}
