namespace WELROFEN.PivotChartNet
{
    /// <summary>
    /// The modal dialog in which the user edits the numeric arguments of a custom summary function
    /// (the left argument of its APL function) when choosing it in the Summary Type menu.
    /// </summary>
    internal class FnArgument : Form
    {
        private readonly TextBox txtArguments;
        private double[] functionArguments = new double[0];

        public FnArgument()
        {
            Text = "Function Arguments";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(320, 96);

            var lblArguments = new Label { Text = "Arguments (numbers separated by blanks):", Location = new Point(12, 12), AutoSize = true };
            txtArguments = new TextBox { Location = new Point(12, 32), Width = 296 };
            var btnOK = new Button { Text = "OK", Location = new Point(152, 62) };
            var btnCancel = new Button { Text = "Cancel", Location = new Point(233, 62), DialogResult = DialogResult.Cancel };
            btnOK.Click += new EventHandler(this.btnOK_Click);
            Controls.AddRange(new Control[] { lblArguments, txtArguments, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        /// <summary>
        /// Shown blank-separated in the text box. OK replaces them with the numbers typed there;
        /// Cancel keeps them.
        /// </summary>
        public double[] FunctionArguments
        {
            get { return functionArguments; }
            set
            {
                functionArguments = value;
                txtArguments.Text = value.Dump();
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            double[] arguments = txtArguments.Text.ConvertToDoubleArray();
            // A text that is not numbers gets ConvertToDoubleArray's message and its -999.25: the
            // dialog stays open for the user to correct it.
            if (arguments.Length == 1 && arguments[0] == -999.25)
                return;
            functionArguments = arguments;
            DialogResult = DialogResult.OK;
        }
    }
}
