namespace ImporterMeldaFen
{
    partial class Prezentacja_kontrahenciPowiazanieKaperowi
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
            this.gridControl_PowiazaniKontrahenci = new DevExpress.XtraGrid.GridControl();
            this.button_RozepnijPowiazanie = new System.Windows.Forms.Button();
            this.button_RozepnijWszystkie = new System.Windows.Forms.Button();
            this.button_Zamknij = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(350, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Kontrahenci z Mag powiązani z kontrahentami KaPeR:";
            // 
            // gridControl_PowiazaniKontrahenci
            // 
            this.gridControl_PowiazaniKontrahenci.Location = new System.Drawing.Point(12, 32);
            this.gridControl_PowiazaniKontrahenci.Name = "gridControl_PowiazaniKontrahenci";
            this.gridControl_PowiazaniKontrahenci.Size = new System.Drawing.Size(776, 372);
            this.gridControl_PowiazaniKontrahenci.TabIndex = 1;
            // 
            // button_RozepnijPowiazanie
            // 
            this.button_RozepnijPowiazanie.Location = new System.Drawing.Point(12, 418);
            this.button_RozepnijPowiazanie.Name = "button_RozepnijPowiazanie";
            this.button_RozepnijPowiazanie.Size = new System.Drawing.Size(200, 28);
            this.button_RozepnijPowiazanie.TabIndex = 2;
            this.button_RozepnijPowiazanie.Text = "Rozepnij powiązanie";
            this.button_RozepnijPowiazanie.UseVisualStyleBackColor = true;
            this.button_RozepnijPowiazanie.Click += new System.EventHandler(this.button_RozepnijPowiazanie_Click);
            // 
            // button_RozepnijWszystkie
            // 
            this.button_RozepnijWszystkie.Location = new System.Drawing.Point(220, 418);
            this.button_RozepnijWszystkie.Name = "button_RozepnijWszystkie";
            this.button_RozepnijWszystkie.Size = new System.Drawing.Size(200, 28);
            this.button_RozepnijWszystkie.TabIndex = 3;
            this.button_RozepnijWszystkie.Text = "Rozepnij wszystkie powiązania";
            this.button_RozepnijWszystkie.UseVisualStyleBackColor = true;
            this.button_RozepnijWszystkie.Click += new System.EventHandler(this.button_RozepnijWszystkie_Click);
            // 
            // button_Zamknij
            // 
            this.button_Zamknij.Location = new System.Drawing.Point(698, 418);
            this.button_Zamknij.Name = "button_Zamknij";
            this.button_Zamknij.Size = new System.Drawing.Size(90, 28);
            this.button_Zamknij.TabIndex = 4;
            this.button_Zamknij.Text = "Zamknij";
            this.button_Zamknij.UseVisualStyleBackColor = true;
            this.button_Zamknij.Click += new System.EventHandler(this.button_Zamknij_Click);
            // 
            // Prezentacja_kontrahenciPowiazanieKaperowi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 460);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.gridControl_PowiazaniKontrahenci);
            this.Controls.Add(this.button_RozepnijPowiazanie);
            this.Controls.Add(this.button_RozepnijWszystkie);
            this.Controls.Add(this.button_Zamknij);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "Prezentacja_kontrahenciPowiazanieKaperowi";
            this.Text = "Kontrahenci powiązani z KaPeR";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private DevExpress.XtraGrid.GridControl gridControl_PowiazaniKontrahenci;
        private System.Windows.Forms.Button button_RozepnijPowiazanie;
        private System.Windows.Forms.Button button_RozepnijWszystkie;
        private System.Windows.Forms.Button button_Zamknij;
    }
}
