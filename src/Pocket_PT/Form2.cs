/*
 * Lets the user choose two sets of five minute offsets (5 to 20 Min), one of three radio options
 * and two sound lists, and saves them to a text file with one value per line at fixed positions.
 * When the form loads, Setting reads that file and restores the controls. The save image checks
 * the minute boxes with virification, turns each selected index into a digit string, writes
 * thirteen lines and then opens a new Form1. Two other images switch to Form1 or Form3 without
 * saving. pictureBox4_Click and Setting must keep the same line order and the same index-to-digit
 * encoding.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;



namespace Pocket_PT
{
	public class Form2 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.PictureBox pictureBox1;
		public System.Windows.Forms.ComboBox comboBox4;
		public System.Windows.Forms.ComboBox comboBox2;
		public System.Windows.Forms.ComboBox comboBox3;
		public System.Windows.Forms.ComboBox comboBox5;
		public System.Windows.Forms.ComboBox comboBox6;
		public System.Windows.Forms.RadioButton radioButton1;
		public System.Windows.Forms.RadioButton radioButton2;
		public System.Windows.Forms.RadioButton radioButton3;
		public System.Windows.Forms.ComboBox comboBox12;
		public System.Windows.Forms.ComboBox comboBox7;
		public System.Windows.Forms.ComboBox comboBox8;
		public System.Windows.Forms.ComboBox comboBox9;
		public System.Windows.Forms.ComboBox comboBox10;
		public System.Windows.Forms.ComboBox comboBox11;
		public System.Windows.Forms.ComboBox comboBox1;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.PictureBox pictureBox3;
		private System.Windows.Forms.PictureBox pictureBox4;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// InitializeComponent must run before Load fires, because Setting sets SelectedIndex and
		/// Checked on the controls it creates. No selection is set there, so every combo box starts
		/// at index -1 until Setting restores it.
		/// </summary>
		public Form2()
		{
			//
			// Requis pour la prise en charge du Concepteur Windows Forms
			//
			InitializeComponent();
		}


		/// <summary>
		/// Disposes the designer container only when disposing is true, then always lets the base
		/// Form release its own resources.
		/// </summary>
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form2));
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.comboBox4 = new System.Windows.Forms.ComboBox();
			this.comboBox2 = new System.Windows.Forms.ComboBox();
			this.comboBox3 = new System.Windows.Forms.ComboBox();
			this.comboBox5 = new System.Windows.Forms.ComboBox();
			this.comboBox6 = new System.Windows.Forms.ComboBox();
			this.radioButton1 = new System.Windows.Forms.RadioButton();
			this.radioButton2 = new System.Windows.Forms.RadioButton();
			this.radioButton3 = new System.Windows.Forms.RadioButton();
			this.comboBox12 = new System.Windows.Forms.ComboBox();
			this.comboBox7 = new System.Windows.Forms.ComboBox();
			this.comboBox8 = new System.Windows.Forms.ComboBox();
			this.comboBox9 = new System.Windows.Forms.ComboBox();
			this.comboBox10 = new System.Windows.Forms.ComboBox();
			this.comboBox11 = new System.Windows.Forms.ComboBox();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.pictureBox4 = new System.Windows.Forms.PictureBox();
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
			this.comboBox1.DisplayMember = "1";
			this.comboBox1.Items.Add("وقت الفجر	");
			this.comboBox1.Items.Add("5 Min");
			this.comboBox1.Items.Add("10 Min");
			this.comboBox1.Items.Add("15 Min");
			this.comboBox1.Items.Add("20 Min");
			this.comboBox1.Location = new System.Drawing.Point(182, 125);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new System.Drawing.Size(47, 23);
			this.comboBox1.TabIndex = 1;
			this.comboBox1.Tag = "";
			// 
			// comboBox4
			// 
			this.comboBox4.BackColor = System.Drawing.Color.LightGray;
			this.comboBox4.Items.Add("وقت المغرب	");
			this.comboBox4.Items.Add("5 Min");
			this.comboBox4.Items.Add("10 Min");
			this.comboBox4.Items.Add("15 Min");
			this.comboBox4.Items.Add("20 Min");
			this.comboBox4.Location = new System.Drawing.Point(129, 151);
			this.comboBox4.Name = "comboBox4";
			this.comboBox4.Size = new System.Drawing.Size(47, 23);
			this.comboBox4.TabIndex = 4;
			// 
			// comboBox2
			// 
			this.comboBox2.BackColor = System.Drawing.Color.LightGray;
			this.comboBox2.Items.Add("وقت الظهر	");
			this.comboBox2.Items.Add("5 Min");
			this.comboBox2.Items.Add("10 Min");
			this.comboBox2.Items.Add("15 Min");
			this.comboBox2.Items.Add("20 Min");
			this.comboBox2.Location = new System.Drawing.Point(129, 125);
			this.comboBox2.Name = "comboBox2";
			this.comboBox2.Size = new System.Drawing.Size(47, 23);
			this.comboBox2.TabIndex = 5;
			// 
			// comboBox3
			// 
			this.comboBox3.BackColor = System.Drawing.Color.LightGray;
			this.comboBox3.Items.Add("وقت العصر	");
			this.comboBox3.Items.Add("5 Min");
			this.comboBox3.Items.Add("10 Min");
			this.comboBox3.Items.Add("15 Min");
			this.comboBox3.Items.Add("20 Min");
			this.comboBox3.Location = new System.Drawing.Point(182, 151);
			this.comboBox3.Name = "comboBox3";
			this.comboBox3.Size = new System.Drawing.Size(47, 23);
			this.comboBox3.TabIndex = 6;
			// 
			// comboBox5
			// 
			this.comboBox5.BackColor = System.Drawing.Color.LightGray;
			this.comboBox5.Items.Add("وقت العشاء	");
			this.comboBox5.Items.Add("5 Min");
			this.comboBox5.Items.Add("10 Min");
			this.comboBox5.Items.Add("15 Min");
			this.comboBox5.Items.Add("20 Min");
			this.comboBox5.Location = new System.Drawing.Point(157, 180);
			this.comboBox5.Name = "comboBox5";
			this.comboBox5.Size = new System.Drawing.Size(47, 23);
			this.comboBox5.TabIndex = 7;
			// 
			// comboBox6
			// 
			this.comboBox6.BackColor = System.Drawing.Color.LightGray;
			this.comboBox6.Items.Add("Son1");
			this.comboBox6.Items.Add("Son2");
			this.comboBox6.Items.Add("Son3");
			this.comboBox6.Location = new System.Drawing.Point(87, 191);
			this.comboBox6.Name = "comboBox6";
			this.comboBox6.Size = new System.Drawing.Size(60, 23);
			this.comboBox6.TabIndex = 9;
			// 
			// radioButton1
			// 
			this.radioButton1.BackColor = System.Drawing.Color.LightGray;
			this.radioButton1.Location = new System.Drawing.Point(206, 78);
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.Size = new System.Drawing.Size(19, 20);
			this.radioButton1.TabIndex = 15;
			this.radioButton1.TabStop = false;
			// 
			// radioButton2
			// 
			this.radioButton2.BackColor = System.Drawing.Color.LightGray;
			this.radioButton2.Location = new System.Drawing.Point(139, 78);
			this.radioButton2.Name = "radioButton2";
			this.radioButton2.Size = new System.Drawing.Size(19, 20);
			this.radioButton2.TabIndex = 16;
			// 
			// radioButton3
			// 
			this.radioButton3.BackColor = System.Drawing.Color.LightGray;
			this.radioButton3.Location = new System.Drawing.Point(68, 78);
			this.radioButton3.Name = "radioButton3";
			this.radioButton3.Size = new System.Drawing.Size(19, 20);
			this.radioButton3.TabIndex = 17;
			// 
			// comboBox12
			// 
			this.comboBox12.BackColor = System.Drawing.Color.LightGray;
			this.comboBox12.Items.Add("Azan1");
			this.comboBox12.Items.Add("Azan2");
			this.comboBox12.Items.Add("Azan3");
			this.comboBox12.Items.Add("Azan4");
			this.comboBox12.Location = new System.Drawing.Point(129, 236);
			this.comboBox12.Name = "comboBox12";
			this.comboBox12.Size = new System.Drawing.Size(100, 23);
			this.comboBox12.TabIndex = 18;
			// 
			// comboBox7
			// 
			this.comboBox7.BackColor = System.Drawing.Color.LightGray;
			this.comboBox7.Items.Add("وقت الفجر	");
			this.comboBox7.Items.Add("5 Min");
			this.comboBox7.Items.Add("10 Min");
			this.comboBox7.Items.Add("15 Min");
			this.comboBox7.Items.Add("20 Min");
			this.comboBox7.Location = new System.Drawing.Point(68, 125);
			this.comboBox7.Name = "comboBox7";
			this.comboBox7.Size = new System.Drawing.Size(47, 23);
			this.comboBox7.TabIndex = 20;
			// 
			// comboBox8
			// 
			this.comboBox8.BackColor = System.Drawing.Color.LightGray;
			this.comboBox8.Items.Add("وقت الظهر	");
			this.comboBox8.Items.Add("5 Min");
			this.comboBox8.Items.Add("10 Min");
			this.comboBox8.Items.Add("15 Min");
			this.comboBox8.Items.Add("20 Min");
			this.comboBox8.Location = new System.Drawing.Point(15, 125);
			this.comboBox8.Name = "comboBox8";
			this.comboBox8.Size = new System.Drawing.Size(47, 23);
			this.comboBox8.TabIndex = 21;
			// 
			// comboBox9
			// 
			this.comboBox9.BackColor = System.Drawing.Color.LightGray;
			this.comboBox9.Items.Add("وقت العصر	");
			this.comboBox9.Items.Add("5 Min");
			this.comboBox9.Items.Add("10 Min");
			this.comboBox9.Items.Add("15 Min");
			this.comboBox9.Items.Add("20 Min");
			this.comboBox9.Location = new System.Drawing.Point(68, 151);
			this.comboBox9.Name = "comboBox9";
			this.comboBox9.Size = new System.Drawing.Size(47, 23);
			this.comboBox9.TabIndex = 22;
			// 
			// comboBox10
			// 
			this.comboBox10.BackColor = System.Drawing.Color.LightGray;
			this.comboBox10.Items.Add("وقت المغرب	");
			this.comboBox10.Items.Add("5 Min");
			this.comboBox10.Items.Add("10 Min");
			this.comboBox10.Items.Add("15 Min");
			this.comboBox10.Items.Add("20 Min");
			this.comboBox10.Location = new System.Drawing.Point(15, 151);
			this.comboBox10.Name = "comboBox10";
			this.comboBox10.Size = new System.Drawing.Size(47, 23);
			this.comboBox10.TabIndex = 23;
			// 
			// comboBox11
			// 
			this.comboBox11.BackColor = System.Drawing.Color.LightGray;
			this.comboBox11.Items.Add("وقت العشاء	");
			this.comboBox11.Items.Add("5 Min");
			this.comboBox11.Items.Add("10 Min");
			this.comboBox11.Items.Add("15 Min");
			this.comboBox11.Items.Add("20 Min");
			this.comboBox11.Location = new System.Drawing.Point(34, 180);
			this.comboBox11.Name = "comboBox11";
			this.comboBox11.Size = new System.Drawing.Size(47, 23);
			this.comboBox11.TabIndex = 24;
			// 
			// pictureBox2
			// 
			this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
			this.pictureBox2.Location = new System.Drawing.Point(19, 234);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(22, 19);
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
			// pictureBox4
			// 
			this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
			this.pictureBox4.Location = new System.Drawing.Point(51, 234);
			this.pictureBox4.Name = "pictureBox4";
			this.pictureBox4.Size = new System.Drawing.Size(23, 21);
			this.pictureBox4.Click += new System.EventHandler(this.pictureBox4_Click);
			// 
			// Form2
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this.ClientSize = new System.Drawing.Size(241, 269);
			this.ControlBox = false;
			this.Controls.Add(this.pictureBox4);
			this.Controls.Add(this.pictureBox3);
			this.Controls.Add(this.pictureBox2);
			this.Controls.Add(this.comboBox11);
			this.Controls.Add(this.comboBox10);
			this.Controls.Add(this.comboBox9);
			this.Controls.Add(this.comboBox8);
			this.Controls.Add(this.comboBox7);
			this.Controls.Add(this.comboBox12);
			this.Controls.Add(this.radioButton3);
			this.Controls.Add(this.radioButton2);
			this.Controls.Add(this.radioButton1);
			this.Controls.Add(this.comboBox6);
			this.Controls.Add(this.comboBox5);
			this.Controls.Add(this.comboBox3);
			this.Controls.Add(this.comboBox2);
			this.Controls.Add(this.comboBox4);
			this.Controls.Add(this.comboBox1);
			this.Controls.Add(this.pictureBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Form2";
			this.Text = "Paramètres";
			this.Load += new System.EventHandler(this.Form2_Load);
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Opens a fresh Form1 without saving. This form is only hidden, not closed, so its unsaved
		/// selections are lost to any later Form2, which reads the file again in Load.
		/// </summary>
		private void pictureBox3_Click(object sender, System.EventArgs e)
		{
			Form1 Form1 = new Form1();
			Form1.Show();
			this.Hide();
		}

		/// <summary>
		/// Same as pictureBox3_Click but opens Form3; nothing is saved.
		/// </summary>
		private void pictureBox2_Click(object sender, System.EventArgs e)
		{
			Form3 Form3 = new Form3();
			Form3.Show();
			this.Hide();
		}


		/// <summary>
		/// Restores the saved choices each time this form loads.
		/// </summary>
		private void Form2_Load(object sender, System.EventArgs e)
		{
			Setting();
		}


		/// <summary>
		/// Every value starts null, so a box left on its label item, or with nothing selected,
		/// keeps null through the switches below.
		/// </summary>
		private void pictureBox4_Click(object sender, System.EventArgs e)
		{
			string athen = null;
			string fajr = null;
			string dohr = null;
			string asr = null;
			string maghrib = null;
			string fajrhaute = null;
			string dohrhaute = null;
			string asrhaute = null;
			string maghribhaute = null;
			string ichaahaute = null;
			string ichaa = null;
			string hauteazan = null;
			string azan = null;
			

			if(virification())
			{

				// If no radio button is checked, athen stays null and Setting later checks none.
				if(radioButton1.Checked)athen = "ALLAthen";
				if(radioButton2.Checked) athen = "takbir";
				if(radioButton3.Checked) athen = "no-takbir";
				// Each minute box maps SelectedIndex n to the string n for 1 to 4. For example,
				// "15 Min" sits at index 3 and is stored as "3". Index 0 is the label item and
				// hits no case.
				switch(comboBox1.SelectedIndex)
				{
					case 1: fajr = "1";break;
					case 2: fajr = "2";break;
					case 3: fajr = "3";break;
					case 4: fajr = "4";break;
				}
				switch(comboBox2.SelectedIndex)
				{
					case 1: dohr = "1";break;
					case 2: dohr = "2";break;
					case 3: dohr = "3";break;
					case 4: dohr = "4";break;
				}
				switch(comboBox3.SelectedIndex)
				{
					case 1: asr = "1";break;
					case 2: asr = "2";break;
					case 3: asr = "3";break;
					case 4: asr = "4";break;
				}
				switch(comboBox4.SelectedIndex)
				{
					case 1: maghrib = "1";break;
					case 2: maghrib = "2";break;
					case 3: maghrib = "3";break;
					case 4: maghrib = "4";break;
				}
				switch(comboBox5.SelectedIndex)
				{
					case 1: ichaa = "1";break;
					case 2: ichaa = "2";break;
					case 3: ichaa = "3";break;
					case 4: ichaa = "4";break;
				}
				// The sound lists have no label item, so their index 0 is a real choice and is
				// stored as "0". comboBox6 takes 0 to 2 and comboBox12 takes 0 to 3.
				switch(comboBox6.SelectedIndex)
				{
					case 0: azan = "0";break;
					case 1: azan = "1";break;
					case 2: azan = "2";break;
				}
				switch(comboBox7.SelectedIndex)
				{
					case 1: fajrhaute = "1";break;
					case 2: fajrhaute = "2";break;
					case 3: fajrhaute = "3";break;
					case 4: fajrhaute = "4";break;
				}
				switch(comboBox8.SelectedIndex)
				{
					case 1: dohrhaute = "1";break;
					case 2: dohrhaute = "2";break;
					case 3: dohrhaute = "3";break;
					case 4: dohrhaute = "4";break;
				}
				switch(comboBox9.SelectedIndex)
				{
					case 1: asrhaute = "1";break;
					case 2: asrhaute = "2";break;
					case 3: asrhaute = "3";break;
					case 4: asrhaute = "4";break;
				}
				switch(comboBox10.SelectedIndex)
				{
					case 1: maghribhaute = "1";break;
					case 2: maghribhaute = "2";break;
					case 3: maghribhaute = "3";break;
					case 4: maghribhaute = "4";break;
				}
				switch(comboBox11.SelectedIndex)
				{
					case 1: ichaahaute = "1";break;
					case 2: ichaahaute = "2";break;
					case 3: ichaahaute = "3";break;
					case 4: ichaahaute = "4";break;
				}
				switch(comboBox12.SelectedIndex)
				{
					case 0: hauteazan = "0";break;
					case 1: hauteazan = "1";break;
					case 2: hauteazan = "2";break;
					case 3: hauteazan = "3";break;
				}
				try
				{
					// Writes thirteen lines in a fixed order that Setting reads back by position,
					// so adding, removing or reordering a line here needs the same change there.
					// The file is overwritten, not appended to. A null value writes an empty line,
					// which Setting matches to no case. The path is rooted because Windows CE has
					// no current directory.
					// using closes the file even when a write fails.
					using(StreamWriter wc1 = new StreamWriter("\\Program Files\\PTime-Soft\\Data\\SET1.ini"))//création du fichier de paramètres pour la première page de configuration
					{
						wc1.WriteLine(athen);
						wc1.WriteLine(fajr);
						wc1.WriteLine(dohr);
						wc1.WriteLine(asr);
						wc1.WriteLine(maghrib);
						wc1.WriteLine(ichaa);  
						wc1.WriteLine(fajrhaute);
						wc1.WriteLine(dohrhaute);
						wc1.WriteLine(asrhaute);
						wc1.WriteLine(maghribhaute);
						wc1.WriteLine(ichaahaute);
						wc1.WriteLine(azan);
						wc1.WriteLine(hauteazan);
						wc1.Close();
					}
				}
				catch(IOException i)
				{
					// Only the message is shown. The code still falls through to open Form1 below,
					// so a failed write leaves the old file contents in use.
					MessageBox.Show(i.Message);
				}
			}
			else
				MessageBox.Show("يوجد خطأ في إدخال المعلومات");
			// Runs whether validation passed or failed, so the user leaves this screen either way,
			// and after a failed check nothing has been written.
			Form1 fm = new Form1();
			fm.Show();
			this.Hide();
		}

		/// <summary>
		/// Returns false when any of the ten minute boxes is at index 0, its label item. A box with
		/// nothing selected has index -1 and passes. comboBox6 and comboBox12 are not tested. Every
		/// test runs, so the result does not depend on which box fails.
		/// </summary>
		private bool virification()  
		{
			bool state = true;
			if(comboBox1.SelectedIndex ==0)state = false;
			if(comboBox2.SelectedIndex ==0)state = false;
			if(comboBox3.SelectedIndex ==0)state = false;
			if(comboBox4.SelectedIndex ==0)state = false;
			if(comboBox5.SelectedIndex ==0)state = false;
			if(comboBox7.SelectedIndex ==0)state = false;
			if(comboBox8.SelectedIndex ==0)state = false;
			if(comboBox9.SelectedIndex ==0)state = false;
			if(comboBox10.SelectedIndex ==0)state = false;
			if(comboBox11.SelectedIndex ==0)state = false;
			return state;
		}


		/// <summary>
		/// Reads the thirteen lines in the order pictureBox4_Click writes them, then applies each
		/// value to its control. A null or unrecognised value matches no case, so that control
		/// keeps its current state, which on first load means no selection and no radio checked.
		/// </summary>
		private void Setting()//pour lire le fichier de paramètres pour la première page
		{
			string athen = null;
			string fajr = null;
			string dohr = null;
			string asr = null;
			string maghrib = null;
			string fajrhaute = null;
			string dohrhaute = null;
			string asrhaute = null;
			string maghribhaute = null;
			string ichaahaute = null;
			string ichaa = null;
			string hauteazan = null;
			string azan = null;
			StreamReader sr1;
			try
			{
				// A missing file or folder raises an IOException subclass, so the message is shown
				// and every value stays null. A file shorter than thirteen lines leaves the later
				// values null too, since ReadLine returns null at the end of the stream.
				// using closes the file even when a read fails.
				using(sr1 = new StreamReader  ("\\Program Files\\PTime-Soft\\Data\\SET1.ini"))
				{
					athen = sr1.ReadLine();
					fajr = sr1.ReadLine();
					dohr = sr1.ReadLine();
					asr = sr1.ReadLine();  
					maghrib = sr1.ReadLine();
					ichaa = sr1.ReadLine();
					fajrhaute = sr1.ReadLine();
					dohrhaute = sr1.ReadLine();
					asrhaute = sr1.ReadLine();
					maghribhaute = sr1.ReadLine();
					ichaahaute = sr1.ReadLine();
					azan = sr1.ReadLine();
					hauteazan = sr1.ReadLine();
					sr1.Close();
				}
		
			}
			catch(IOException i)
			{
				MessageBox.Show(i.Message);
			}

			// A switch on a null string matches no case in C#, so a missing line does not throw
			// here.
			switch(athen)
			{
				case "ALLAthen": radioButton1.Checked = true;break;
				case "takbir": radioButton2.Checked = true;break;
				case "no-takbir": radioButton3.Checked = true;break;
			}
			// The digit read back selects the same index it was written from. For example, "2"
			// selects "10 Min" at index 2.
			switch(fajr)
			{
				case "1": comboBox1.SelectedIndex = 1;break;
				case "2": comboBox1.SelectedIndex = 2;break;
				case "3": comboBox1.SelectedIndex = 3;break;
				case "4": comboBox1.SelectedIndex = 4;break;
			}
			switch(dohr)
			{
				case "1": comboBox2.SelectedIndex = 1;break;
				case "2": comboBox2.SelectedIndex = 2;break;
				case "3": comboBox2.SelectedIndex = 3;break;
				case "4": comboBox2.SelectedIndex = 4;break;
			}
			switch(asr)
			{
				case "1": comboBox3.SelectedIndex = 1;break;
				case "2": comboBox3.SelectedIndex = 2;break;
				case "3": comboBox3.SelectedIndex = 3;break;
				case "4": comboBox3.SelectedIndex = 4;break;
			}
			switch(maghrib)
			{	
				case "1": comboBox4.SelectedIndex = 1;break;
				case "2": comboBox4.SelectedIndex = 2;break;
				case "3": comboBox4.SelectedIndex = 3;break;
				case "4": comboBox4.SelectedIndex = 4;break;
			}
			switch(ichaa)
			{
				case "1": comboBox5.SelectedIndex = 1;break;
				case "2": comboBox5.SelectedIndex = 2;break;
				case "3": comboBox5.SelectedIndex = 3;break;
				case "4": comboBox5.SelectedIndex = 4;break;
			}
			switch(fajrhaute)
			{
				case "1": comboBox7.SelectedIndex = 1;break;
				case "2": comboBox7.SelectedIndex = 2;break;
				case "3": comboBox7.SelectedIndex = 3;break;
				case "4": comboBox7.SelectedIndex = 4;break;
			}
			switch(dohrhaute)
			{
				case "1": comboBox8.SelectedIndex = 1;break;
				case "2": comboBox8.SelectedIndex = 2;break;
				case "3": comboBox8.SelectedIndex = 3;break;
				case "4": comboBox8.SelectedIndex = 4;break;
			}
			switch(asrhaute)
			{
				case "1": comboBox9.SelectedIndex = 1;break;
				case "2": comboBox9.SelectedIndex = 2;break;
				case "3": comboBox9.SelectedIndex = 3;break;
				case "4": comboBox9.SelectedIndex = 4;break;
			}
			switch(maghribhaute)
			{
				case "1": comboBox10.SelectedIndex = 1;break;
				case "2": comboBox10.SelectedIndex = 2;break;
				case "3": comboBox10.SelectedIndex = 3;break;
				case "4": comboBox10.SelectedIndex = 4;break;
			}
			switch(ichaahaute)
			{	
				case "1": comboBox11.SelectedIndex = 1;break;
				case "2": comboBox11.SelectedIndex = 2;break;
				case "3": comboBox11.SelectedIndex = 3;break;
				case "4": comboBox11.SelectedIndex = 4;break;
			}
			// Unlike the minute boxes, "0" is a valid stored value for the two sound lists and
			// selects their first item.
			switch(azan)
			{
				case "0": comboBox6.SelectedIndex = 0;break;
				case "1": comboBox6.SelectedIndex = 1;break;
				case "2": comboBox6.SelectedIndex = 2;break;
			}
			switch(hauteazan)
			{
				case "0": comboBox12.SelectedIndex = 0;break;
				case "1": comboBox12.SelectedIndex = 1;break;
				case "2": comboBox12.SelectedIndex = 2;break;
				case "3": comboBox12.SelectedIndex = 3;break;
			}
		}

	}
}
