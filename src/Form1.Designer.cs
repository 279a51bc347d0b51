namespace UltimatumGame
{
    partial class Form1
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.playersLabel = new System.Windows.Forms.Label();
            this.playersNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.newPopulationButton = new System.Windows.Forms.Button();
            this.amountLabel = new System.Windows.Forms.Label();
            this.amountNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.roundsLabel = new System.Windows.Forms.Label();
            this.roundsNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.playButton = new System.Windows.Forms.Button();
            this.stepsLabel = new System.Windows.Forms.Label();
            this.evolutionCheckBox = new System.Windows.Forms.CheckBox();
            this.evolutionPhaseLabel = new System.Windows.Forms.Label();
            this.evolutionPhaseNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.tournamentSizeLabel = new System.Windows.Forms.Label();
            this.tournamentSizeNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.mutationChanceLabel = new System.Windows.Forms.Label();
            this.mutationChanceNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.mutationRangeLabel = new System.Windows.Forms.Label();
            this.mutationRangeNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.resetButton = new System.Windows.Forms.Button();
            this.scoresRadioButton = new System.Windows.Forms.RadioButton();
            this.countsRadioButton = new System.Windows.Forms.RadioButton();
            this.granularityLabel = new System.Windows.Forms.Label();
            this.granularityNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.scaleLabel = new System.Windows.Forms.Label();
            this.fileNameLabel = new System.Windows.Forms.Label();
            this.fileNameTextBox = new System.Windows.Forms.TextBox();
            this.exportButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.playersNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.amountNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.roundsNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.evolutionPhaseNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tournamentSizeNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mutationChanceNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mutationRangeNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.granularityNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(12, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(800, 600);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // playersLabel
            // 
            this.playersLabel.AutoSize = true;
            this.playersLabel.Location = new System.Drawing.Point(830, 14);
            this.playersLabel.Name = "playersLabel";
            this.playersLabel.TabIndex = 1;
            this.playersLabel.Text = "Players";
            // 
            // playersNumericUpDown
            // 
            this.playersNumericUpDown.Location = new System.Drawing.Point(940, 12);
            this.playersNumericUpDown.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.playersNumericUpDown.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.playersNumericUpDown.Name = "playersNumericUpDown";
            this.playersNumericUpDown.Size = new System.Drawing.Size(90, 20);
            this.playersNumericUpDown.TabIndex = 2;
            this.playersNumericUpDown.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // newPopulationButton
            // 
            this.newPopulationButton.Location = new System.Drawing.Point(830, 38);
            this.newPopulationButton.Name = "newPopulationButton";
            this.newPopulationButton.Size = new System.Drawing.Size(200, 23);
            this.newPopulationButton.TabIndex = 3;
            this.newPopulationButton.Text = "New population";
            this.newPopulationButton.UseVisualStyleBackColor = true;
            this.newPopulationButton.Click += new System.EventHandler(this.newPopulationButton_Click);
            // 
            // amountLabel
            // 
            this.amountLabel.AutoSize = true;
            this.amountLabel.Location = new System.Drawing.Point(830, 78);
            this.amountLabel.Name = "amountLabel";
            this.amountLabel.TabIndex = 4;
            this.amountLabel.Text = "Amount";
            // 
            // amountNumericUpDown
            // 
            this.amountNumericUpDown.Location = new System.Drawing.Point(940, 76);
            this.amountNumericUpDown.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.amountNumericUpDown.Name = "amountNumericUpDown";
            this.amountNumericUpDown.Size = new System.Drawing.Size(90, 20);
            this.amountNumericUpDown.TabIndex = 5;
            this.amountNumericUpDown.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            // 
            // roundsLabel
            // 
            this.roundsLabel.AutoSize = true;
            this.roundsLabel.Location = new System.Drawing.Point(830, 104);
            this.roundsLabel.Name = "roundsLabel";
            this.roundsLabel.TabIndex = 6;
            this.roundsLabel.Text = "Rounds";
            // 
            // roundsNumericUpDown
            // 
            this.roundsNumericUpDown.Location = new System.Drawing.Point(940, 102);
            this.roundsNumericUpDown.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.roundsNumericUpDown.Name = "roundsNumericUpDown";
            this.roundsNumericUpDown.Size = new System.Drawing.Size(90, 20);
            this.roundsNumericUpDown.TabIndex = 7;
            this.roundsNumericUpDown.Value = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            // 
            // playButton
            // 
            this.playButton.Location = new System.Drawing.Point(830, 128);
            this.playButton.Name = "playButton";
            this.playButton.Size = new System.Drawing.Size(200, 23);
            this.playButton.TabIndex = 8;
            this.playButton.Text = "Play";
            this.playButton.UseVisualStyleBackColor = true;
            this.playButton.Click += new System.EventHandler(this.playButton_Click);
            // 
            // stepsLabel
            // 
            this.stepsLabel.AutoSize = true;
            this.stepsLabel.Location = new System.Drawing.Point(830, 158);
            this.stepsLabel.Name = "stepsLabel";
            this.stepsLabel.TabIndex = 9;
            this.stepsLabel.Text = "Steps: 0";
            // 
            // evolutionCheckBox
            // 
            this.evolutionCheckBox.AutoSize = true;
            this.evolutionCheckBox.Location = new System.Drawing.Point(830, 188);
            this.evolutionCheckBox.Name = "evolutionCheckBox";
            this.evolutionCheckBox.TabIndex = 10;
            this.evolutionCheckBox.Text = "Evolution";
            this.evolutionCheckBox.UseVisualStyleBackColor = true;
            // 
            // evolutionPhaseLabel
            // 
            this.evolutionPhaseLabel.AutoSize = true;
            this.evolutionPhaseLabel.Location = new System.Drawing.Point(830, 216);
            this.evolutionPhaseLabel.Name = "evolutionPhaseLabel";
            this.evolutionPhaseLabel.TabIndex = 11;
            this.evolutionPhaseLabel.Text = "Evolution phase";
            // 
            // evolutionPhaseNumericUpDown
            // 
            this.evolutionPhaseNumericUpDown.Location = new System.Drawing.Point(940, 214);
            this.evolutionPhaseNumericUpDown.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.evolutionPhaseNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.evolutionPhaseNumericUpDown.Name = "evolutionPhaseNumericUpDown";
            this.evolutionPhaseNumericUpDown.Size = new System.Drawing.Size(90, 20);
            this.evolutionPhaseNumericUpDown.TabIndex = 12;
            this.evolutionPhaseNumericUpDown.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            // 
            // tournamentSizeLabel
            // 
            this.tournamentSizeLabel.AutoSize = true;
            this.tournamentSizeLabel.Location = new System.Drawing.Point(830, 242);
            this.tournamentSizeLabel.Name = "tournamentSizeLabel";
            this.tournamentSizeLabel.TabIndex = 13;
            this.tournamentSizeLabel.Text = "Tournament size";
            // 
            // tournamentSizeNumericUpDown
            // 
            this.tournamentSizeNumericUpDown.Location = new System.Drawing.Point(940, 240);
            this.tournamentSizeNumericUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.tournamentSizeNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.tournamentSizeNumericUpDown.Name = "tournamentSizeNumericUpDown";
            this.tournamentSizeNumericUpDown.Size = new System.Drawing.Size(90, 20);
            this.tournamentSizeNumericUpDown.TabIndex = 14;
            this.tournamentSizeNumericUpDown.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // mutationChanceLabel
            // 
            this.mutationChanceLabel.AutoSize = true;
            this.mutationChanceLabel.Location = new System.Drawing.Point(830, 268);
            this.mutationChanceLabel.Name = "mutationChanceLabel";
            this.mutationChanceLabel.TabIndex = 15;
            this.mutationChanceLabel.Text = "Mutation chance";
            // 
            // mutationChanceNumericUpDown
            // 
            this.mutationChanceNumericUpDown.DecimalPlaces = 2;
            this.mutationChanceNumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.mutationChanceNumericUpDown.Location = new System.Drawing.Point(940, 266);
            this.mutationChanceNumericUpDown.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.mutationChanceNumericUpDown.Name = "mutationChanceNumericUpDown";
            this.mutationChanceNumericUpDown.Size = new System.Drawing.Size(90, 20);
            this.mutationChanceNumericUpDown.TabIndex = 16;
            this.mutationChanceNumericUpDown.Value = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            // 
            // mutationRangeLabel
            // 
            this.mutationRangeLabel.AutoSize = true;
            this.mutationRangeLabel.Location = new System.Drawing.Point(830, 294);
            this.mutationRangeLabel.Name = "mutationRangeLabel";
            this.mutationRangeLabel.TabIndex = 17;
            this.mutationRangeLabel.Text = "Mutation range";
            // 
            // mutationRangeNumericUpDown
            // 
            this.mutationRangeNumericUpDown.DecimalPlaces = 2;
            this.mutationRangeNumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.mutationRangeNumericUpDown.Location = new System.Drawing.Point(940, 292);
            this.mutationRangeNumericUpDown.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.mutationRangeNumericUpDown.Name = "mutationRangeNumericUpDown";
            this.mutationRangeNumericUpDown.Size = new System.Drawing.Size(90, 20);
            this.mutationRangeNumericUpDown.TabIndex = 18;
            this.mutationRangeNumericUpDown.Value = new decimal(new int[] {
            10,
            0,
            0,
            131072});
            // 
            // resetButton
            // 
            this.resetButton.Location = new System.Drawing.Point(830, 328);
            this.resetButton.Name = "resetButton";
            this.resetButton.Size = new System.Drawing.Size(200, 23);
            this.resetButton.TabIndex = 19;
            this.resetButton.Text = "Reset scores";
            this.resetButton.UseVisualStyleBackColor = true;
            this.resetButton.Click += new System.EventHandler(this.resetButton_Click);
            // 
            // scoresRadioButton
            // 
            this.scoresRadioButton.AutoSize = true;
            this.scoresRadioButton.Checked = true;
            this.scoresRadioButton.Location = new System.Drawing.Point(830, 366);
            this.scoresRadioButton.Name = "scoresRadioButton";
            this.scoresRadioButton.TabIndex = 20;
            this.scoresRadioButton.TabStop = true;
            this.scoresRadioButton.Text = "Scores";
            this.scoresRadioButton.UseVisualStyleBackColor = true;
            // 
            // countsRadioButton
            // 
            this.countsRadioButton.AutoSize = true;
            this.countsRadioButton.Location = new System.Drawing.Point(940, 366);
            this.countsRadioButton.Name = "countsRadioButton";
            this.countsRadioButton.TabIndex = 21;
            this.countsRadioButton.Text = "Counts";
            this.countsRadioButton.UseVisualStyleBackColor = true;
            this.countsRadioButton.CheckedChanged += new System.EventHandler(this.view_Changed);
            // 
            // granularityLabel
            // 
            this.granularityLabel.AutoSize = true;
            this.granularityLabel.Location = new System.Drawing.Point(830, 394);
            this.granularityLabel.Name = "granularityLabel";
            this.granularityLabel.TabIndex = 22;
            this.granularityLabel.Text = "Granularity";
            // 
            // granularityNumericUpDown
            // 
            this.granularityNumericUpDown.Location = new System.Drawing.Point(940, 392);
            this.granularityNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.granularityNumericUpDown.Name = "granularityNumericUpDown";
            this.granularityNumericUpDown.Size = new System.Drawing.Size(90, 20);
            this.granularityNumericUpDown.TabIndex = 23;
            this.granularityNumericUpDown.Value = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.granularityNumericUpDown.ValueChanged += new System.EventHandler(this.view_Changed);
            // 
            // scaleLabel
            // 
            this.scaleLabel.AutoSize = true;
            this.scaleLabel.Location = new System.Drawing.Point(830, 422);
            this.scaleLabel.Name = "scaleLabel";
            this.scaleLabel.TabIndex = 24;
            this.scaleLabel.Text = "Scale:";
            // 
            // fileNameLabel
            // 
            this.fileNameLabel.AutoSize = true;
            this.fileNameLabel.Location = new System.Drawing.Point(830, 458);
            this.fileNameLabel.Name = "fileNameLabel";
            this.fileNameLabel.TabIndex = 25;
            this.fileNameLabel.Text = "File name";
            // 
            // fileNameTextBox
            // 
            this.fileNameTextBox.Location = new System.Drawing.Point(940, 456);
            this.fileNameTextBox.Name = "fileNameTextBox";
            this.fileNameTextBox.Size = new System.Drawing.Size(90, 20);
            this.fileNameTextBox.TabIndex = 26;
            this.fileNameTextBox.Text = "graph.html";
            // 
            // exportButton
            // 
            this.exportButton.Location = new System.Drawing.Point(830, 482);
            this.exportButton.Name = "exportButton";
            this.exportButton.Size = new System.Drawing.Size(200, 23);
            this.exportButton.TabIndex = 27;
            this.exportButton.Text = "Export 3D graph";
            this.exportButton.UseVisualStyleBackColor = true;
            this.exportButton.Click += new System.EventHandler(this.exportButton_Click);
            // 
            // Form1
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1110, 624);
            this.Controls.Add(this.exportButton);
            this.Controls.Add(this.fileNameTextBox);
            this.Controls.Add(this.fileNameLabel);
            this.Controls.Add(this.scaleLabel);
            this.Controls.Add(this.granularityNumericUpDown);
            this.Controls.Add(this.granularityLabel);
            this.Controls.Add(this.countsRadioButton);
            this.Controls.Add(this.scoresRadioButton);
            this.Controls.Add(this.resetButton);
            this.Controls.Add(this.mutationRangeNumericUpDown);
            this.Controls.Add(this.mutationRangeLabel);
            this.Controls.Add(this.mutationChanceNumericUpDown);
            this.Controls.Add(this.mutationChanceLabel);
            this.Controls.Add(this.tournamentSizeNumericUpDown);
            this.Controls.Add(this.tournamentSizeLabel);
            this.Controls.Add(this.evolutionPhaseNumericUpDown);
            this.Controls.Add(this.evolutionPhaseLabel);
            this.Controls.Add(this.evolutionCheckBox);
            this.Controls.Add(this.stepsLabel);
            this.Controls.Add(this.playButton);
            this.Controls.Add(this.roundsNumericUpDown);
            this.Controls.Add(this.roundsLabel);
            this.Controls.Add(this.amountNumericUpDown);
            this.Controls.Add(this.amountLabel);
            this.Controls.Add(this.newPopulationButton);
            this.Controls.Add(this.playersNumericUpDown);
            this.Controls.Add(this.playersLabel);
            this.Controls.Add(this.pictureBox1);
            this.Name = "Form1";
            this.Text = "Ultimatum game";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.playersNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.amountNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.roundsNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.evolutionPhaseNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tournamentSizeNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mutationChanceNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mutationRangeNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.granularityNumericUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label playersLabel;
        internal System.Windows.Forms.NumericUpDown playersNumericUpDown;
        internal System.Windows.Forms.Button newPopulationButton;
        private System.Windows.Forms.Label amountLabel;
        internal System.Windows.Forms.NumericUpDown amountNumericUpDown;
        private System.Windows.Forms.Label roundsLabel;
        internal System.Windows.Forms.NumericUpDown roundsNumericUpDown;
        internal System.Windows.Forms.Button playButton;
        internal System.Windows.Forms.Label stepsLabel;
        internal System.Windows.Forms.CheckBox evolutionCheckBox;
        private System.Windows.Forms.Label evolutionPhaseLabel;
        internal System.Windows.Forms.NumericUpDown evolutionPhaseNumericUpDown;
        private System.Windows.Forms.Label tournamentSizeLabel;
        internal System.Windows.Forms.NumericUpDown tournamentSizeNumericUpDown;
        private System.Windows.Forms.Label mutationChanceLabel;
        internal System.Windows.Forms.NumericUpDown mutationChanceNumericUpDown;
        private System.Windows.Forms.Label mutationRangeLabel;
        internal System.Windows.Forms.NumericUpDown mutationRangeNumericUpDown;
        internal System.Windows.Forms.Button resetButton;
        internal System.Windows.Forms.RadioButton scoresRadioButton;
        internal System.Windows.Forms.RadioButton countsRadioButton;
        private System.Windows.Forms.Label granularityLabel;
        internal System.Windows.Forms.NumericUpDown granularityNumericUpDown;
        internal System.Windows.Forms.Label scaleLabel;
        private System.Windows.Forms.Label fileNameLabel;
        internal System.Windows.Forms.TextBox fileNameTextBox;
        internal System.Windows.Forms.Button exportButton;
    }
}
