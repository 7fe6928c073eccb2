namespace Pocket_PT
{
    using Zalletor.ralleria.Properties;
    using System.Data.SqlServerCe;
    using System.Windows.Forms;

    public partial class Form7 : Form
    {
        private Form1 form1 = new Form1();
        private double Long = 0.0;
        private double Lat = 0.0;
        private double Zone = 0.0;
        private int Method = 0;
        private Class1 Hid = new Class1();
        private SqlCeConnection SQLCE = new SqlCeConnection(@"Data Source=Program Files\PTime-Soft\Data\City.sdf;Password=YOUR_DB_PASSWORD;Persist Security Info=True");

        public Form7()
        {
            this.InitializeComponent();
        }
    }
}
