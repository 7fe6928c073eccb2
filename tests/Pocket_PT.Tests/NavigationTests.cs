/*
 * Checks that clicking a screen's button or image hides that form and shows the expected next one.
 */
using System.Windows.Forms;
using Xunit;

namespace Pocket_PT.Tests
{
    public class NavigationTests : Device
    {
        [Fact]
        public void Form1OpensEachScreenFromItsButtons()
        {
            foreach (string button in new[] { "button1", "button2", "button3" })
            {
                // A fresh Form1 for each button, because the click hides the previous one.
                Form1 main = new Form1();
                main.Show();
                Form screen = Opens<Form>(() => Field<Button>(main, button).PerformClick());
                Assert.False(main.Visible);
                // The opened screen's title must equal the button's caption, so renaming either
                // one breaks this test.
                Assert.Equal(Field<Button>(main, button).Text, screen.Text);
            }
        }

        [Fact]
        public void Form2GoesBackToForm1OrOnToForm3()
        {
            Form2 settings = new Form2();
            settings.Show();
            Opens<Form1>(() => Call(settings, "pictureBox3_Click"));
            // Shown again because the first click hid it.
            settings.Show();
            Opens<Form3>(() => Call(settings, "pictureBox2_Click"));
            Assert.False(settings.Visible);
        }

        [Fact]
        public void Form7GoesBackToTheForm1ItHolds()
        {
            Form7 export = new Form7();
            export.Show();
            Call(export, "pictureBox2_Click");
            // Unlike Form8, Form7 shows the Form1 it already holds instead of creating a new one.
            Assert.True(Field<Form1>(export, "form1").Visible);
            Assert.False(export.Visible);
        }

        [Fact]
        public void Form8SmallImageOpensANewForm1()
        {
            Form8 pictures = new Form8();
            pictures.Show();
            Opens<Form1>(() => Call(pictures, "pictureBox2_Click"));
            Assert.False(pictures.Visible);
        }
    }
}
