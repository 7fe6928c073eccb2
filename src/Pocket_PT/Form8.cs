/*
 * Shows a full-screen image with a small picture acting as a back button; clicking it opens a new
 * Form1 and hides this form.
 */
namespace Pocket_PT
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class Form8 : Form
    {
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private IContainer components = null;

        public Form8()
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
            ComponentResourceManager manager = new ComponentResourceManager(typeof(Form8));
            this.pictureBox1 = new PictureBox();
            this.pictureBox2 = new PictureBox();
            base.SuspendLayout();
            this.pictureBox1.Image = (Image) manager.GetObject("pictureBox1.Image");
            this.pictureBox1.Location = new Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(0xf1, 0x10c);
            this.pictureBox2.Image = (Image) manager.GetObject("pictureBox2.Image");
            this.pictureBox2.Location = new Point(0x6b, 0xee);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(0x17, 0x13);
            this.pictureBox2.Click += new EventHandler(this.pictureBox2_Click);
            base.AutoScaleDimensions = new SizeF(96f, 96f);
            base.AutoScaleMode = AutoScaleMode.Dpi;
            base.AutoScroll = true;
            this.BackColor = Color.LightGray;
            base.ClientSize = new Size(0xf1, 0x10d);
            base.ControlBox = false;
            base.Controls.Add(this.pictureBox2);
            base.Controls.Add(this.pictureBox1);
            base.FormBorderStyle = FormBorderStyle.None;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "Form8";
            this.Text = "Form8";
            base.ResumeLayout(false);
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {
            // Each click builds a fresh Form1 rather than reusing one, and this form is only
            // hidden, not closed.
            new Form1().Show();
            base.Hide();
        }
    }
}
