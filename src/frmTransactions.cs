/*
 * A form with a single button; both its click handler and Translate are empty.
 */
using System;
using System.Windows.Forms;

namespace FastLearner
{
    public partial class frmTransactions : Form, FormTranslation
    {
        public frmTransactions()
        {
            InitializeComponent();
        }

        private void btnAddNew_Click(object sender, EventArgs e)
        {

        }

		#region Translate
		public void Translate()
		{
		}
		#endregion
    }
}
