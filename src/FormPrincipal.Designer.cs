namespace SIS
{
    partial class FormPrincipal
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
            this.components = new System.ComponentModel.Container();
            this.txtTexto = new System.Windows.Forms.TextBox();
            this.chkStemmer = new System.Windows.Forms.CheckBox();
            this.btnAnalisar = new System.Windows.Forms.Button();
            this.lvwResultado = new System.Windows.Forms.ListView();
            this.imgSentimentos = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // txtTexto
            // 
            this.txtTexto.Location = new System.Drawing.Point(12, 12);
            this.txtTexto.Multiline = true;
            this.txtTexto.Name = "txtTexto";
            this.txtTexto.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtTexto.Size = new System.Drawing.Size(560, 120);
            this.txtTexto.TabIndex = 0;
            // 
            // chkStemmer
            // 
            this.chkStemmer.AutoSize = true;
            this.chkStemmer.Location = new System.Drawing.Point(12, 142);
            this.chkStemmer.Name = "chkStemmer";
            this.chkStemmer.Size = new System.Drawing.Size(100, 17);
            this.chkStemmer.TabIndex = 1;
            this.chkStemmer.Text = "Usar stemmer";
            this.chkStemmer.UseVisualStyleBackColor = true;
            // 
            // btnAnalisar
            // 
            this.btnAnalisar.Location = new System.Drawing.Point(497, 138);
            this.btnAnalisar.Name = "btnAnalisar";
            this.btnAnalisar.Size = new System.Drawing.Size(75, 23);
            this.btnAnalisar.TabIndex = 2;
            this.btnAnalisar.Text = "Analisar";
            this.btnAnalisar.UseVisualStyleBackColor = true;
            this.btnAnalisar.Click += new System.EventHandler(this.btnAnalisar_Click);
            // 
            // lvwResultado
            // 
            this.lvwResultado.LargeImageList = this.imgSentimentos;
            this.lvwResultado.Location = new System.Drawing.Point(12, 171);
            this.lvwResultado.Name = "lvwResultado";
            this.lvwResultado.Size = new System.Drawing.Size(560, 110);
            this.lvwResultado.TabIndex = 3;
            this.lvwResultado.UseCompatibleStateImageBehavior = false;
            // 
            // imgSentimentos
            // 
            this.imgSentimentos.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imgSentimentos.ImageSize = new System.Drawing.Size(48, 48);
            // 
            // FormPrincipal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 293);
            this.Controls.Add(this.lvwResultado);
            this.Controls.Add(this.btnAnalisar);
            this.Controls.Add(this.chkStemmer);
            this.Controls.Add(this.txtTexto);
            this.Name = "FormPrincipal";
            this.Text = "SIS";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtTexto;
        private System.Windows.Forms.CheckBox chkStemmer;
        private System.Windows.Forms.Button btnAnalisar;
        private System.Windows.Forms.ListView lvwResultado;
        private System.Windows.Forms.ImageList imgSentimentos;
    }
}
