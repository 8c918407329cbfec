namespace SewCalculator.Käfigreifrock
{
    partial class ucSewPattern
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucSewPattern));
            this.grpMaterial = new System.Windows.Forms.GroupBox();
            this.rtbMaterial = new System.Windows.Forms.RichTextBox();
            this.lblHips = new System.Windows.Forms.Label();
            this.lblLength = new System.Windows.Forms.Label();
            this.lblCircleCount = new System.Windows.Forms.Label();
            this.lblStartScope = new System.Windows.Forms.Label();
            this.lblEndScope = new System.Windows.Forms.Label();
            this.lblCrossStrutsCount = new System.Windows.Forms.Label();
            this.nudHips = new System.Windows.Forms.NumericUpDown();
            this.nudLength = new System.Windows.Forms.NumericUpDown();
            this.nudStartScope = new System.Windows.Forms.NumericUpDown();
            this.nudEndScope = new System.Windows.Forms.NumericUpDown();
            this.lvwCircleDetails = new System.Windows.Forms.ListView();
            this.chCircleNr = new System.Windows.Forms.ColumnHeader();
            this.chCircleTop = new System.Windows.Forms.ColumnHeader();
            this.chCircleScope = new System.Windows.Forms.ColumnHeader();
            this.nudCrossStrutCount = new System.Windows.Forms.NumericUpDown();
            this.nudCircleCount = new System.Windows.Forms.NumericUpDown();
            this.grpAnleitung = new System.Windows.Forms.GroupBox();
            this.rtbAnleitung = new System.Windows.Forms.RichTextBox();
            this.grpSkizze = new System.Windows.Forms.GroupBox();
            this.pnlSkizze = new System.Windows.Forms.Panel();
            this.lblThanks = new System.Windows.Forms.Label();
            this.lblForm = new System.Windows.Forms.Label();
            this.cbxForm = new System.Windows.Forms.ComboBox();
            this.grpMaterial.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudHips)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStartScope)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEndScope)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCrossStrutCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCircleCount)).BeginInit();
            this.grpAnleitung.SuspendLayout();
            this.grpSkizze.SuspendLayout();
            this.pnlSkizze.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpMaterial
            // 
            this.grpMaterial.Controls.Add(this.rtbMaterial);
            this.grpMaterial.Location = new System.Drawing.Point(3, 232);
            this.grpMaterial.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpMaterial.Name = "grpMaterial";
            this.grpMaterial.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpMaterial.Size = new System.Drawing.Size(729, 140);
            this.grpMaterial.TabIndex = 0;
            this.grpMaterial.TabStop = false;
            this.grpMaterial.Text = "Material";
            // 
            // rtbMaterial
            // 
            this.rtbMaterial.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbMaterial.BackColor = System.Drawing.Color.White;
            this.rtbMaterial.Location = new System.Drawing.Point(6, 22);
            this.rtbMaterial.Name = "rtbMaterial";
            this.rtbMaterial.ReadOnly = true;
            this.rtbMaterial.Size = new System.Drawing.Size(717, 111);
            this.rtbMaterial.TabIndex = 0;
            this.rtbMaterial.Text = "1\n2\n3\n4\n5\n6";
            // 
            // lblHips
            // 
            this.lblHips.AutoSize = true;
            this.lblHips.Location = new System.Drawing.Point(6, 45);
            this.lblHips.Name = "lblHips";
            this.lblHips.Size = new System.Drawing.Size(171, 16);
            this.lblHips.TabIndex = 1;
            this.lblHips.Text = "Umfang Hüfte / Taille (in cm)";
            // 
            // lblLength
            // 
            this.lblLength.AutoSize = true;
            this.lblLength.Location = new System.Drawing.Point(6, 77);
            this.lblLength.Name = "lblLength";
            this.lblLength.Size = new System.Drawing.Size(153, 16);
            this.lblLength.TabIndex = 3;
            this.lblLength.Text = "Länge des Rocks (in cm)";
            // 
            // lblCircleCount
            // 
            this.lblCircleCount.AutoSize = true;
            this.lblCircleCount.Location = new System.Drawing.Point(6, 109);
            this.lblCircleCount.Name = "lblCircleCount";
            this.lblCircleCount.Size = new System.Drawing.Size(110, 16);
            this.lblCircleCount.TabIndex = 4;
            this.lblCircleCount.Text = "Anzahl der Reifen";
            // 
            // lblStartScope
            // 
            this.lblStartScope.AutoSize = true;
            this.lblStartScope.Location = new System.Drawing.Point(6, 173);
            this.lblStartScope.Name = "lblStartScope";
            this.lblStartScope.Size = new System.Drawing.Size(159, 16);
            this.lblStartScope.TabIndex = 6;
            this.lblStartScope.Text = "Umfang erster Reif (in cm)";
            // 
            // lblEndScope
            // 
            this.lblEndScope.AutoSize = true;
            this.lblEndScope.Location = new System.Drawing.Point(6, 205);
            this.lblEndScope.Name = "lblEndScope";
            this.lblEndScope.Size = new System.Drawing.Size(162, 16);
            this.lblEndScope.TabIndex = 6;
            this.lblEndScope.Text = "Umfang letzter Reif (in cm)";
            // 
            // lblCrossStrutsCount
            // 
            this.lblCrossStrutsCount.AutoSize = true;
            this.lblCrossStrutsCount.Location = new System.Drawing.Point(6, 141);
            this.lblCrossStrutsCount.Name = "lblCrossStrutsCount";
            this.lblCrossStrutsCount.Size = new System.Drawing.Size(119, 16);
            this.lblCrossStrutsCount.TabIndex = 4;
            this.lblCrossStrutsCount.Text = "Anzahl der Streben";
            // 
            // nudHips
            // 
            this.nudHips.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudHips.Location = new System.Drawing.Point(217, 43);
            this.nudHips.Maximum = new decimal(new int[] {
            250,
            0,
            0,
            0});
            this.nudHips.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.nudHips.Name = "nudHips";
            this.nudHips.Size = new System.Drawing.Size(105, 22);
            this.nudHips.TabIndex = 9;
            this.nudHips.Value = new decimal(new int[] {
            75,
            0,
            0,
            0});
            this.nudHips.ValueChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // nudLength
            // 
            this.nudLength.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudLength.Location = new System.Drawing.Point(217, 75);
            this.nudLength.Maximum = new decimal(new int[] {
            250,
            0,
            0,
            0});
            this.nudLength.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.nudLength.Name = "nudLength";
            this.nudLength.Size = new System.Drawing.Size(105, 22);
            this.nudLength.TabIndex = 10;
            this.nudLength.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nudLength.ValueChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // nudStartScope
            // 
            this.nudStartScope.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudStartScope.Location = new System.Drawing.Point(217, 171);
            this.nudStartScope.Maximum = new decimal(new int[] {
            350,
            0,
            0,
            0});
            this.nudStartScope.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.nudStartScope.Name = "nudStartScope";
            this.nudStartScope.Size = new System.Drawing.Size(105, 22);
            this.nudStartScope.TabIndex = 11;
            this.nudStartScope.Value = new decimal(new int[] {
            140,
            0,
            0,
            0});
            this.nudStartScope.ValueChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // nudEndScope
            // 
            this.nudEndScope.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudEndScope.Location = new System.Drawing.Point(217, 203);
            this.nudEndScope.Maximum = new decimal(new int[] {
            350,
            0,
            0,
            0});
            this.nudEndScope.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.nudEndScope.Name = "nudEndScope";
            this.nudEndScope.Size = new System.Drawing.Size(105, 22);
            this.nudEndScope.TabIndex = 12;
            this.nudEndScope.Value = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.nudEndScope.ValueChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // lvwCircleDetails
            // 
            this.lvwCircleDetails.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chCircleNr,
            this.chCircleTop,
            this.chCircleScope});
            this.lvwCircleDetails.GridLines = true;
            this.lvwCircleDetails.Location = new System.Drawing.Point(386, 8);
            this.lvwCircleDetails.Name = "lvwCircleDetails";
            this.lvwCircleDetails.Size = new System.Drawing.Size(343, 217);
            this.lvwCircleDetails.TabIndex = 13;
            this.lvwCircleDetails.UseCompatibleStateImageBehavior = false;
            this.lvwCircleDetails.View = System.Windows.Forms.View.Details;
            // 
            // chCircleNr
            // 
            this.chCircleNr.Text = "Reifen Nr.";
            this.chCircleNr.Width = 100;
            // 
            // chCircleTop
            // 
            this.chCircleTop.Text = "Abstand";
            this.chCircleTop.Width = 100;
            // 
            // chCircleScope
            // 
            this.chCircleScope.Text = "Umfang";
            this.chCircleScope.Width = 100;
            // 
            // nudCrossStrutCount
            // 
            this.nudCrossStrutCount.Location = new System.Drawing.Point(217, 139);
            this.nudCrossStrutCount.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.nudCrossStrutCount.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nudCrossStrutCount.Name = "nudCrossStrutCount";
            this.nudCrossStrutCount.Size = new System.Drawing.Size(105, 22);
            this.nudCrossStrutCount.TabIndex = 14;
            this.nudCrossStrutCount.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.nudCrossStrutCount.ValueChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // nudCircleCount
            // 
            this.nudCircleCount.Location = new System.Drawing.Point(217, 107);
            this.nudCircleCount.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudCircleCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudCircleCount.Name = "nudCircleCount";
            this.nudCircleCount.Size = new System.Drawing.Size(105, 22);
            this.nudCircleCount.TabIndex = 15;
            this.nudCircleCount.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudCircleCount.ValueChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // grpAnleitung
            // 
            this.grpAnleitung.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grpAnleitung.Controls.Add(this.rtbAnleitung);
            this.grpAnleitung.Location = new System.Drawing.Point(3, 380);
            this.grpAnleitung.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpAnleitung.Name = "grpAnleitung";
            this.grpAnleitung.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpAnleitung.Size = new System.Drawing.Size(729, 113);
            this.grpAnleitung.TabIndex = 16;
            this.grpAnleitung.TabStop = false;
            this.grpAnleitung.Text = "Anleitung";
            // 
            // rtbAnleitung
            // 
            this.rtbAnleitung.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbAnleitung.BackColor = System.Drawing.Color.White;
            this.rtbAnleitung.Location = new System.Drawing.Point(6, 22);
            this.rtbAnleitung.Name = "rtbAnleitung";
            this.rtbAnleitung.ReadOnly = true;
            this.rtbAnleitung.Size = new System.Drawing.Size(717, 84);
            this.rtbAnleitung.TabIndex = 0;
            this.rtbAnleitung.Text = resources.GetString("rtbAnleitung.Text");
            // 
            // grpSkizze
            // 
            this.grpSkizze.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpSkizze.Controls.Add(this.pnlSkizze);
            this.grpSkizze.Location = new System.Drawing.Point(735, 8);
            this.grpSkizze.Name = "grpSkizze";
            this.grpSkizze.Size = new System.Drawing.Size(369, 485);
            this.grpSkizze.TabIndex = 17;
            this.grpSkizze.TabStop = false;
            this.grpSkizze.Text = "Skizze";
            // 
            // pnlSkizze
            // 
            this.pnlSkizze.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlSkizze.Controls.Add(this.lblThanks);
            this.pnlSkizze.Location = new System.Drawing.Point(6, 21);
            this.pnlSkizze.Name = "pnlSkizze";
            this.pnlSkizze.Size = new System.Drawing.Size(357, 458);
            this.pnlSkizze.TabIndex = 0;
            this.pnlSkizze.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlSkizze_Paint);
            // 
            // lblThanks
            // 
            this.lblThanks.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblThanks.AutoSize = true;
            this.lblThanks.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblThanks.Location = new System.Drawing.Point(141, 441);
            this.lblThanks.Name = "lblThanks";
            this.lblThanks.Size = new System.Drawing.Size(213, 16);
            this.lblThanks.TabIndex = 1;
            this.lblThanks.Text = "Danke an Musternutzerin für die Vorlage";
            this.lblThanks.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblForm
            // 
            this.lblForm.AutoSize = true;
            this.lblForm.Location = new System.Drawing.Point(6, 11);
            this.lblForm.Name = "lblForm";
            this.lblForm.Size = new System.Drawing.Size(38, 16);
            this.lblForm.TabIndex = 18;
            this.lblForm.Text = "Form";
            // 
            // cbxForm
            // 
            this.cbxForm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxForm.FormattingEnabled = true;
            this.cbxForm.Items.AddRange(new object[] {
            "Glocke",
            "Kegel",
            "Zylinder"});
            this.cbxForm.Location = new System.Drawing.Point(217, 8);
            this.cbxForm.Name = "cbxForm";
            this.cbxForm.Size = new System.Drawing.Size(143, 24);
            this.cbxForm.TabIndex = 19;
            this.cbxForm.SelectedIndexChanged += new System.EventHandler(this.SomethingChanged);
            // 
            // ucSewPattern
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.cbxForm);
            this.Controls.Add(this.lblForm);
            this.Controls.Add(this.grpSkizze);
            this.Controls.Add(this.grpAnleitung);
            this.Controls.Add(this.nudCircleCount);
            this.Controls.Add(this.nudCrossStrutCount);
            this.Controls.Add(this.lvwCircleDetails);
            this.Controls.Add(this.nudEndScope);
            this.Controls.Add(this.nudStartScope);
            this.Controls.Add(this.nudLength);
            this.Controls.Add(this.nudHips);
            this.Controls.Add(this.lblEndScope);
            this.Controls.Add(this.lblStartScope);
            this.Controls.Add(this.lblCrossStrutsCount);
            this.Controls.Add(this.lblCircleCount);
            this.Controls.Add(this.lblLength);
            this.Controls.Add(this.lblHips);
            this.Controls.Add(this.grpMaterial);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ucSewPattern";
            this.Size = new System.Drawing.Size(1107, 499);
            this.grpMaterial.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudHips)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStartScope)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEndScope)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCrossStrutCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCircleCount)).EndInit();
            this.grpAnleitung.ResumeLayout(false);
            this.grpSkizze.ResumeLayout(false);
            this.pnlSkizze.ResumeLayout(false);
            this.pnlSkizze.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
