namespace CalroVan
{
    partial class frmPrincipal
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrincipal));
            this.pnlFundoPretoBalanca1 = new System.Windows.Forms.Panel();
            this.lblPesoBalanca1 = new System.Windows.Forms.Label();
            this.lblkgBalanca1 = new System.Windows.Forms.Label();
            this.lblModeloBalanca1 = new System.Windows.Forms.Label();
            this.lblStatusBalanca1 = new System.Windows.Forms.Label();
            this.pbLedConexaoBalanca1 = new System.Windows.Forms.PictureBox();
            this.pbLedComunicacaoBalanca1 = new System.Windows.Forms.PictureBox();
            this.pnlFundoPretoBalanca2 = new System.Windows.Forms.Panel();
            this.lblPesoBalanca2 = new System.Windows.Forms.Label();
            this.lblkgBalanca2 = new System.Windows.Forms.Label();
            this.lblModeloBalanca2 = new System.Windows.Forms.Label();
            this.lblStatusBalanca2 = new System.Windows.Forms.Label();
            this.pbLedConexaoBalanca2 = new System.Windows.Forms.PictureBox();
            this.pbLedComunicacaoBalanca2 = new System.Windows.Forms.PictureBox();
            this.btnCompacto = new System.Windows.Forms.Button();
            this.btnDebug = new System.Windows.Forms.Button();
            this.timer_100 = new System.Windows.Forms.Timer(this.components);
            this.pnlFundoPretoBalanca1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedConexaoBalanca1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedComunicacaoBalanca1)).BeginInit();
            this.pnlFundoPretoBalanca2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedConexaoBalanca2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedComunicacaoBalanca2)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlFundoPretoBalanca1
            // 
            this.pnlFundoPretoBalanca1.BackColor = System.Drawing.Color.Black;
            this.pnlFundoPretoBalanca1.Controls.Add(this.pbLedConexaoBalanca1);
            this.pnlFundoPretoBalanca1.Controls.Add(this.pbLedComunicacaoBalanca1);
            this.pnlFundoPretoBalanca1.Controls.Add(this.lblModeloBalanca1);
            this.pnlFundoPretoBalanca1.Controls.Add(this.lblStatusBalanca1);
            this.pnlFundoPretoBalanca1.Controls.Add(this.lblkgBalanca1);
            this.pnlFundoPretoBalanca1.Controls.Add(this.lblPesoBalanca1);
            this.pnlFundoPretoBalanca1.Location = new System.Drawing.Point(12, 12);
            this.pnlFundoPretoBalanca1.Name = "pnlFundoPretoBalanca1";
            this.pnlFundoPretoBalanca1.Size = new System.Drawing.Size(276, 72);
            this.pnlFundoPretoBalanca1.TabIndex = 0;
            // 
            // lblPesoBalanca1
            // 
            this.lblPesoBalanca1.Font = new System.Drawing.Font("Digital SF", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPesoBalanca1.ForeColor = System.Drawing.Color.Red;
            this.lblPesoBalanca1.Location = new System.Drawing.Point(0, 0);
            this.lblPesoBalanca1.Name = "lblPesoBalanca1";
            this.lblPesoBalanca1.Size = new System.Drawing.Size(200, 50);
            this.lblPesoBalanca1.TabIndex = 0;
            this.lblPesoBalanca1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblkgBalanca1
            // 
            this.lblkgBalanca1.AutoSize = true;
            this.lblkgBalanca1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblkgBalanca1.ForeColor = System.Drawing.Color.White;
            this.lblkgBalanca1.Location = new System.Drawing.Point(205, 26);
            this.lblkgBalanca1.Name = "lblkgBalanca1";
            this.lblkgBalanca1.Size = new System.Drawing.Size(29, 20);
            this.lblkgBalanca1.TabIndex = 1;
            this.lblkgBalanca1.Text = "kg";
            // 
            // lblModeloBalanca1
            // 
            this.lblModeloBalanca1.ForeColor = System.Drawing.Color.White;
            this.lblModeloBalanca1.Location = new System.Drawing.Point(3, 52);
            this.lblModeloBalanca1.Name = "lblModeloBalanca1";
            this.lblModeloBalanca1.Size = new System.Drawing.Size(130, 15);
            this.lblModeloBalanca1.TabIndex = 2;
            // 
            // lblStatusBalanca1
            // 
            this.lblStatusBalanca1.ForeColor = System.Drawing.Color.White;
            this.lblStatusBalanca1.Location = new System.Drawing.Point(140, 52);
            this.lblStatusBalanca1.Name = "lblStatusBalanca1";
            this.lblStatusBalanca1.Size = new System.Drawing.Size(130, 15);
            this.lblStatusBalanca1.TabIndex = 3;
            this.lblStatusBalanca1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pbLedConexaoBalanca1
            // 
            this.pbLedConexaoBalanca1.Image = global::CalroVan.Properties.Resources.ledvermelho;
            this.pbLedConexaoBalanca1.Location = new System.Drawing.Point(258, 3);
            this.pbLedConexaoBalanca1.Name = "pbLedConexaoBalanca1";
            this.pbLedConexaoBalanca1.Size = new System.Drawing.Size(12, 12);
            this.pbLedConexaoBalanca1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbLedConexaoBalanca1.TabIndex = 4;
            this.pbLedConexaoBalanca1.TabStop = false;
            // 
            // pbLedComunicacaoBalanca1
            // 
            this.pbLedComunicacaoBalanca1.Image = global::CalroVan.Properties.Resources.ledamarelo;
            this.pbLedComunicacaoBalanca1.Location = new System.Drawing.Point(244, 3);
            this.pbLedComunicacaoBalanca1.Name = "pbLedComunicacaoBalanca1";
            this.pbLedComunicacaoBalanca1.Size = new System.Drawing.Size(12, 12);
            this.pbLedComunicacaoBalanca1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbLedComunicacaoBalanca1.TabIndex = 5;
            this.pbLedComunicacaoBalanca1.TabStop = false;
            this.pbLedComunicacaoBalanca1.Visible = false;
            // 
            // pnlFundoPretoBalanca2
            // 
            this.pnlFundoPretoBalanca2.BackColor = System.Drawing.Color.Black;
            this.pnlFundoPretoBalanca2.Controls.Add(this.pbLedConexaoBalanca2);
            this.pnlFundoPretoBalanca2.Controls.Add(this.pbLedComunicacaoBalanca2);
            this.pnlFundoPretoBalanca2.Controls.Add(this.lblModeloBalanca2);
            this.pnlFundoPretoBalanca2.Controls.Add(this.lblStatusBalanca2);
            this.pnlFundoPretoBalanca2.Controls.Add(this.lblkgBalanca2);
            this.pnlFundoPretoBalanca2.Controls.Add(this.lblPesoBalanca2);
            this.pnlFundoPretoBalanca2.Location = new System.Drawing.Point(12, 90);
            this.pnlFundoPretoBalanca2.Name = "pnlFundoPretoBalanca2";
            this.pnlFundoPretoBalanca2.Size = new System.Drawing.Size(276, 72);
            this.pnlFundoPretoBalanca2.TabIndex = 1;
            // 
            // lblPesoBalanca2
            // 
            this.lblPesoBalanca2.Font = new System.Drawing.Font("Digital SF", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPesoBalanca2.ForeColor = System.Drawing.Color.Red;
            this.lblPesoBalanca2.Location = new System.Drawing.Point(0, 0);
            this.lblPesoBalanca2.Name = "lblPesoBalanca2";
            this.lblPesoBalanca2.Size = new System.Drawing.Size(200, 50);
            this.lblPesoBalanca2.TabIndex = 0;
            this.lblPesoBalanca2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblkgBalanca2
            // 
            this.lblkgBalanca2.AutoSize = true;
            this.lblkgBalanca2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblkgBalanca2.ForeColor = System.Drawing.Color.White;
            this.lblkgBalanca2.Location = new System.Drawing.Point(205, 26);
            this.lblkgBalanca2.Name = "lblkgBalanca2";
            this.lblkgBalanca2.Size = new System.Drawing.Size(29, 20);
            this.lblkgBalanca2.TabIndex = 1;
            this.lblkgBalanca2.Text = "kg";
            // 
            // lblModeloBalanca2
            // 
            this.lblModeloBalanca2.ForeColor = System.Drawing.Color.White;
            this.lblModeloBalanca2.Location = new System.Drawing.Point(3, 52);
            this.lblModeloBalanca2.Name = "lblModeloBalanca2";
            this.lblModeloBalanca2.Size = new System.Drawing.Size(130, 15);
            this.lblModeloBalanca2.TabIndex = 2;
            // 
            // lblStatusBalanca2
            // 
            this.lblStatusBalanca2.ForeColor = System.Drawing.Color.White;
            this.lblStatusBalanca2.Location = new System.Drawing.Point(140, 52);
            this.lblStatusBalanca2.Name = "lblStatusBalanca2";
            this.lblStatusBalanca2.Size = new System.Drawing.Size(130, 15);
            this.lblStatusBalanca2.TabIndex = 3;
            this.lblStatusBalanca2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pbLedConexaoBalanca2
            // 
            this.pbLedConexaoBalanca2.Image = global::CalroVan.Properties.Resources.ledvermelho;
            this.pbLedConexaoBalanca2.Location = new System.Drawing.Point(258, 3);
            this.pbLedConexaoBalanca2.Name = "pbLedConexaoBalanca2";
            this.pbLedConexaoBalanca2.Size = new System.Drawing.Size(12, 12);
            this.pbLedConexaoBalanca2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbLedConexaoBalanca2.TabIndex = 4;
            this.pbLedConexaoBalanca2.TabStop = false;
            // 
            // pbLedComunicacaoBalanca2
            // 
            this.pbLedComunicacaoBalanca2.Image = global::CalroVan.Properties.Resources.ledamarelo;
            this.pbLedComunicacaoBalanca2.Location = new System.Drawing.Point(244, 3);
            this.pbLedComunicacaoBalanca2.Name = "pbLedComunicacaoBalanca2";
            this.pbLedComunicacaoBalanca2.Size = new System.Drawing.Size(12, 12);
            this.pbLedComunicacaoBalanca2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbLedComunicacaoBalanca2.TabIndex = 5;
            this.pbLedComunicacaoBalanca2.TabStop = false;
            this.pbLedComunicacaoBalanca2.Visible = false;
            // 
            // btnCompacto
            // 
            this.btnCompacto.Location = new System.Drawing.Point(12, 168);
            this.btnCompacto.Name = "btnCompacto";
            this.btnCompacto.Size = new System.Drawing.Size(110, 23);
            this.btnCompacto.TabIndex = 2;
            this.btnCompacto.Text = "COMPACTO";
            this.btnCompacto.UseVisualStyleBackColor = true;
            this.btnCompacto.Click += new System.EventHandler(this.btnCompacto_Click);
            // 
            // btnDebug
            // 
            this.btnDebug.Location = new System.Drawing.Point(178, 168);
            this.btnDebug.Name = "btnDebug";
            this.btnDebug.Size = new System.Drawing.Size(110, 23);
            this.btnDebug.TabIndex = 3;
            this.btnDebug.Text = "DEBUG";
            this.btnDebug.UseVisualStyleBackColor = true;
            this.btnDebug.Click += new System.EventHandler(this.btnDebug_Click);
            // 
            // timer_100
            // 
            this.timer_100.Enabled = true;
            this.timer_100.Tick += new System.EventHandler(this.timer_100_Tick);
            // 
            // frmPrincipal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 203);
            this.Controls.Add(this.btnDebug);
            this.Controls.Add(this.btnCompacto);
            this.Controls.Add(this.pnlFundoPretoBalanca2);
            this.Controls.Add(this.pnlFundoPretoBalanca1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmPrincipal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CalroVan";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPrincipal_FormClosing);
            this.Load += new System.EventHandler(this.frmPrincipal_Load);
            this.pnlFundoPretoBalanca1.ResumeLayout(false);
            this.pnlFundoPretoBalanca1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedConexaoBalanca1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedComunicacaoBalanca1)).EndInit();
            this.pnlFundoPretoBalanca2.ResumeLayout(false);
            this.pnlFundoPretoBalanca2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedConexaoBalanca2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLedComunicacaoBalanca2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlFundoPretoBalanca1;
        public System.Windows.Forms.Label lblPesoBalanca1;
        private System.Windows.Forms.Label lblkgBalanca1;
        private System.Windows.Forms.Label lblModeloBalanca1;
        private System.Windows.Forms.Label lblStatusBalanca1;
        private System.Windows.Forms.PictureBox pbLedConexaoBalanca1;
        private System.Windows.Forms.PictureBox pbLedComunicacaoBalanca1;
        private System.Windows.Forms.Panel pnlFundoPretoBalanca2;
        public System.Windows.Forms.Label lblPesoBalanca2;
        private System.Windows.Forms.Label lblkgBalanca2;
        private System.Windows.Forms.Label lblModeloBalanca2;
        private System.Windows.Forms.Label lblStatusBalanca2;
        private System.Windows.Forms.PictureBox pbLedConexaoBalanca2;
        private System.Windows.Forms.PictureBox pbLedComunicacaoBalanca2;
        private System.Windows.Forms.Button btnCompacto;
        private System.Windows.Forms.Button btnDebug;
        private System.Windows.Forms.Timer timer_100;
    }
}
