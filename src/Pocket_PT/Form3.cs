/*
 * Lets the user pick one of five calculation methods and keeps the choice in Method.ini as a
 * single line holding the item's index. On load, the form reads that line back into the box. The
 * save image writes the current index and opens a new Form1. The other image returns to a new
 * Form1 without writing anything. In both cases this form is hidden rather than closed.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;



namespace Pocket_PT
{
	/// <summary>
	/// Second settings screen: the calculation method, saved to and loaded from Method.ini as the
	/// index of its box, which Form7 reads.
	/// </summary>
	public class Form3 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.PictureBox pictureBox1;
		/// <summary>
		/// The item order fixes the numbers 0–4 written to Method.ini, so inserting or reordering
		/// items changes what an already saved number means.
		/// </summary>
		public System.Windows.Forms.ComboBox comboBox1;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.PictureBox pictureBox3;
		private System.ComponentModel.IContainer components = null;

		public Form3()
		{
			//
			// Requis pour la prise en charge du Concepteur Windows Forms
			//
			InitializeComponent();
		}


		protected override void Dispose(bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Code généré par le Concepteur Windows Form
		/// <summary>
		/// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
		/// le contenu de cette méthode avec l'éditeur de code.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form3));
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.SuspendLayout();
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(0, 0);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(240, 268);
			// 
			// comboBox1
			// 
			this.comboBox1.BackColor = System.Drawing.Color.LightGray;
			this.comboBox1.Items.Add("Muslim World League");
			this.comboBox1.Items.Add("Islamic Society of North America");
			this.comboBox1.Items.Add("Egyptian General Authority of Survey");
			this.comboBox1.Items.Add("Umm al-Qura");
			this.comboBox1.Items.Add("University of Islamic Sciences, Karachi");
			this.comboBox1.Location = new System.Drawing.Point(15, 125);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new System.Drawing.Size(214, 23);
			this.comboBox1.TabIndex = 1;
			// 
			// pictureBox2
			// 
			this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
			this.pictureBox2.Location = new System.Drawing.Point(51, 234);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(23, 21);
			this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
			// 
			// pictureBox3
			// 
			this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
			this.pictureBox3.Location = new System.Drawing.Point(84, 234);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(22, 17);
			this.pictureBox3.Click += new System.EventHandler(this.pictureBox3_Click);
			// 
			// Form3
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this.ClientSize = new System.Drawing.Size(241, 269);
			this.ControlBox = false;
			this.Controls.Add(this.pictureBox3);
			this.Controls.Add(this.pictureBox2);
			this.Controls.Add(this.comboBox1);
			this.Controls.Add(this.pictureBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Form3";
			this.Text = "Méthode de calcul";
			this.Load += new System.EventHandler(this.Form3_Load);
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Leaves without saving, so Method.ini keeps whatever was last written.
		/// </summary>
		private void pictureBox3_Click(object sender, System.EventArgs e)
		{
			Form1 Form1 = new Form1();
			Form1.Show();
			this.Hide();
		}


		/// <summary>
		/// A missing file or folder raises an IOException subclass, so it is caught here: the
		/// message is shown, method stays null and the box is left unselected.
		/// </summary>
		private void Form3_Load(object sender, System.EventArgs e)//pour lire la méthode de calcul enregistrée
		{
			string method = null;
			try
			{
				// using closes the file even when a read fails.
				using(StreamReader sr1 = new StreamReader("\\Program Files\\PTime-Soft\\Data\\Method.ini"))
				{
					method = sr1.ReadLine();
					sr1.Close();
				}
			}
			catch(IOException i)
			{
				MessageBox.Show(i.Message);
			}
			// Only the exact texts "0" to "4" select an item; an empty line, null or any other
			// text leaves the box with no selection.
			switch(method)
			{
				case "0": comboBox1.SelectedIndex = 0;break;
				case "1": comboBox1.SelectedIndex = 1;break;
				case "2": comboBox1.SelectedIndex = 2;break;
				case "3": comboBox1.SelectedIndex = 3;break;
				case "4": comboBox1.SelectedIndex = 4;break;
			}
		}


		private void pictureBox2_Click(object sender, System.EventArgs e)
		{
			// With no method selected the line is written empty, which Form7 reads as method 0.
			string method = null;
			// The third item, for example, has index 2 and is written as "2".
			if(comboBox1.SelectedIndex >= 0) method = comboBox1.SelectedIndex.ToString();
			try
			{
				// using closes the file even when a write fails.
				using(StreamWriter wc1 = new StreamWriter("\\Program Files\\PTime-Soft\\Data\\Method.ini"))//création du fichier de la méthode de calcul
				{
					wc1.WriteLine(method);
					wc1.Close();
				}
			}
			catch(IOException i)
			{
				MessageBox.Show(i.Message);
			}
			// Form1 opens even when the write failed and the message was shown.
			Form1 fm = new Form1();
			fm.Show();
			this.Hide();
		}

	}
}
