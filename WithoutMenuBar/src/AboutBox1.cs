using System;
using System.Reflection;
using System.Windows.Forms;

namespace WMP_増殖_
{
    partial class AboutBox1 : Form
    {
        public AboutBox1()
        {
            InitializeComponent();
            this.Text = String.Format("{0} のバージョン情報", AssemblyProduct);
            this.labelProductName.Text = AssemblyProduct;
            // The version comes from the assembly name, not from a version attribute.
            this.labelVersion.Text = String.Format("バージョン {0}", Assembly.GetExecutingAssembly().GetName().Version);
            this.labelCopyright.Text = AssemblyCopyright;
        }

        #region アセンブリ属性アクセサ

        public string AssemblyProduct
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
                // An empty string stands in when no product attribute is present, so the title
                // still formats.
                return attributes.Length == 0 ? "" : ((AssemblyProductAttribute)attributes[0]).Product;
            }
        }

        public string AssemblyCopyright
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
                return attributes.Length == 0 ? "" : ((AssemblyCopyrightAttribute)attributes[0]).Copyright;
            }
        }
        #endregion
    }
}
