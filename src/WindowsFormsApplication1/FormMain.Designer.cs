namespace WindowsFormsApplication1
{
	partial class FormMain
	{
		#region Windows Form Designer generated code

		private void InitializeComponent ()
		{
			this.textBoxInput = new System.Windows.Forms.TextBox ();
			this.buttonConvert = new System.Windows.Forms.Button ();
			this.textBoxOutput = new System.Windows.Forms.TextBox ();
			this.SuspendLayout ();
			// 
			// textBoxInput
			// 
			this.textBoxInput.Location = new System.Drawing.Point (12, 12);
			this.textBoxInput.Multiline = true;
			this.textBoxInput.Name = "textBoxInput";
			this.textBoxInput.Size = new System.Drawing.Size (460, 200);
			this.textBoxInput.TabIndex = 0;
			// 
			// buttonConvert
			// 
			this.buttonConvert.Location = new System.Drawing.Point (12, 218);
			this.buttonConvert.Name = "buttonConvert";
			this.buttonConvert.Size = new System.Drawing.Size (75, 23);
			this.buttonConvert.TabIndex = 1;
			this.buttonConvert.Text = "Convert";
			this.buttonConvert.UseVisualStyleBackColor = true;
			this.buttonConvert.Click += new System.EventHandler (this.buttonConvert_Click);
			// 
			// textBoxOutput
			// 
			this.textBoxOutput.Location = new System.Drawing.Point (12, 247);
			this.textBoxOutput.Multiline = true;
			this.textBoxOutput.Name = "textBoxOutput";
			this.textBoxOutput.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBoxOutput.Size = new System.Drawing.Size (460, 200);
			this.textBoxOutput.TabIndex = 2;
			// 
			// FormMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF (6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size (484, 459);
			this.Controls.Add (this.textBoxInput);
			this.Controls.Add (this.buttonConvert);
			this.Controls.Add (this.textBoxOutput);
			this.Name = "FormMain";
			this.Text = "Thoolika2Unicode";
			this.ResumeLayout (false);
			this.PerformLayout ();
		}

		#endregion

		internal System.Windows.Forms.TextBox textBoxInput;
		internal System.Windows.Forms.Button buttonConvert;
		internal System.Windows.Forms.TextBox textBoxOutput;
	}
}
