/*
 * Dialog for editing a content filter string and a date range code. The caller sets both
 * properties, Load copies them into the controls, and the caller reads them back after closing.
 * The date code follows every radio change; the text is saved only on OK.
 */
using System;
using System.Windows.Forms;

namespace dBidding
{
	public partial class FilteringModeForm : Form
	{

		/// <summary>
		/// Date range code: 0 all dates, 1 within a year, 2 current month, 3 today.
		/// </summary>
		private int	iDateTime = 0;

		public int iDateTimeProp
		{
			get
			{
				return iDateTime;
			}
			set
			{
				iDateTime = value;
			}
		}

		private string strFilteringText = "";

		public string strFilteringTextProp
		{
			get
			{
				return strFilteringText;
			}
			set
			{
				strFilteringText = value;
			}
		}

		public FilteringModeForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// A code outside 0 to 3 leaves the designer's default, all dates, checked while the field
		/// keeps that value until a radio changes.
		/// </summary>
		private void FilteringModeForm_Load(object sender, EventArgs e)
		{
			textFilteringBox.Text = strFilteringText;

			if (iDateTime == 0) radioAllButton.Checked = true;
			if (iDateTime == 1) radioYearButton.Checked = true;
			if (iDateTime == 2) radioMonthButton.Checked = true;
			if (iDateTime == 3) radioDayButton.Checked = true;
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			strFilteringText = textFilteringBox.Text;
		}

		/// <summary>
		/// All four handlers share this body; re-reading every button makes the field match the one
		/// checked, whichever fires.
		/// </summary>
		private void radioAllButton_CheckedChanged(object sender, EventArgs e)
		{
			if (radioAllButton.Checked == true) iDateTime = 0;
			if (radioYearButton.Checked == true) iDateTime = 1;
			if (radioMonthButton.Checked == true) iDateTime = 2;
			if (radioDayButton.Checked == true) iDateTime = 3;
		}

		private void radioYearButton_CheckedChanged(object sender, EventArgs e)
		{
			if (radioAllButton.Checked == true) iDateTime = 0;
			if (radioYearButton.Checked == true) iDateTime = 1;
			if (radioMonthButton.Checked == true) iDateTime = 2;
			if (radioDayButton.Checked == true) iDateTime = 3;
		}

		private void radioMonthButton_CheckedChanged(object sender, EventArgs e)
		{
			if (radioAllButton.Checked == true) iDateTime = 0;
			if (radioYearButton.Checked == true) iDateTime = 1;
			if (radioMonthButton.Checked == true) iDateTime = 2;
			if (radioDayButton.Checked == true) iDateTime = 3;
		}

		private void radioDayButton_CheckedChanged(object sender, EventArgs e)
		{
			if (radioAllButton.Checked == true) iDateTime = 0;
			if (radioYearButton.Checked == true) iDateTime = 1;
			if (radioMonthButton.Checked == true) iDateTime = 2;
			if (radioDayButton.Checked == true) iDateTime = 3;
		}
	}
}
