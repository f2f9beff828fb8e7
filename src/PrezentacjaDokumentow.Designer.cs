namespace ImporterMeldaFen
{
    partial class PrezentacjaDokumentow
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
            this.label1 = new System.Windows.Forms.Label();
            this.radioButton_Sprzedaz = new System.Windows.Forms.RadioButton();
            this.radioButton_Zakup = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.gridControl_Dokumenty = new DevExpress.XtraGrid.GridControl();
            this.button_Zamknij = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(105, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Typ dokumentów:";
            // 
            // radioButton_Sprzedaz
            // 
            this.radioButton_Sprzedaz.AutoSize = true;
            this.radioButton_Sprzedaz.Checked = true;
            this.radioButton_Sprzedaz.Location = new System.Drawing.Point(120, 12);
            this.radioButton_Sprzedaz.Name = "radioButton_Sprzedaz";
            this.radioButton_Sprzedaz.Size = new System.Drawing.Size(80, 17);
            this.radioButton_Sprzedaz.TabIndex = 1;
            this.radioButton_Sprzedaz.TabStop = true;
            this.radioButton_Sprzedaz.Text = "Sprzedaż";
            this.radioButton_Sprzedaz.UseVisualStyleBackColor = true;
            this.radioButton_Sprzedaz.CheckedChanged += new System.EventHandler(this.radioButton_TypDokumentu_CheckedChanged);
            // 
            // radioButton_Zakup
            // 
            this.radioButton_Zakup.AutoSize = true;
            this.radioButton_Zakup.Location = new System.Drawing.Point(220, 12);
            this.radioButton_Zakup.Name = "radioButton_Zakup";
            this.radioButton_Zakup.Size = new System.Drawing.Size(59, 17);
            this.radioButton_Zakup.TabIndex = 2;
            this.radioButton_Zakup.Text = "Zakup";
            this.radioButton_Zakup.UseVisualStyleBackColor = true;
            this.radioButton_Zakup.CheckedChanged += new System.EventHandler(this.radioButton_TypDokumentu_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(518, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Kliknięcie dokumentu zmienia jego oznaczenie: importować / nie importować.";
            // 
            // gridControl_Dokumenty
            // 
            this.gridControl_Dokumenty.Location = new System.Drawing.Point(12, 60);
            this.gridControl_Dokumenty.Name = "gridControl_Dokumenty";
            this.gridControl_Dokumenty.Size = new System.Drawing.Size(776, 344);
            this.gridControl_Dokumenty.TabIndex = 4;
            this.gridControl_Dokumenty.Click += new System.EventHandler(this.gridControl_Dokumenty_Click);
            // 
            // button_Zamknij
            // 
            this.button_Zamknij.Location = new System.Drawing.Point(698, 418);
            this.button_Zamknij.Name = "button_Zamknij";
            this.button_Zamknij.Size = new System.Drawing.Size(90, 28);
            this.button_Zamknij.TabIndex = 5;
            this.button_Zamknij.Text = "Zamknij";
            this.button_Zamknij.UseVisualStyleBackColor = true;
            this.button_Zamknij.Click += new System.EventHandler(this.button_Zamknij_Click);
            // 
            // PrezentacjaDokumentow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 460);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.radioButton_Sprzedaz);
            this.Controls.Add(this.radioButton_Zakup);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.gridControl_Dokumenty);
            this.Controls.Add(this.button_Zamknij);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "PrezentacjaDokumentow";
            this.Text = "Wybór dokumentów do importu";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton radioButton_Sprzedaz;
        private System.Windows.Forms.RadioButton radioButton_Zakup;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraGrid.GridControl gridControl_Dokumenty;
        private System.Windows.Forms.Button button_Zamknij;
    }
}
