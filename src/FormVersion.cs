/*
 * A small about dialog that, once its designer controls exist, writes the executing assembly's
 * version into its version label and closes on OK.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace T_cutter {
    public partial class FormVersion : Form {
        public FormVersion() {
            InitializeComponent();
            labelVersion.Text = "バージョン " + Assembly.GetExecutingAssembly().GetName().Version;
        }

        private void btnOK_Click( object sender, EventArgs e ) {
            Close();
        }
    }
}
