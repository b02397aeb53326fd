using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GenerateServerConfig
{
    public partial class frmAddRange : Form
    {
        public frmAddRange()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The prefix followed by each number from first to last, in that order, filled on OK.
        /// </summary>
        public List<string> MapNames { get; } = new List<string>();

        private void btnOK_Click(object sender, EventArgs e)
        {
            var prefix = txtPrefix.Text;

            if (string.IsNullOrWhiteSpace(prefix))
            {
                MessageBox.Show("Please type a map prefix.");
                return;
            }

            // Numbers are written with two digits, so 1 gives "MAP01".
            for (var i = (int)nudFirst.Value; i <= (int)nudLast.Value; i++)
            {
                MapNames.Add(prefix + i.ToString("00"));
            }

            DialogResult = DialogResult.OK;
        }
    }
}
