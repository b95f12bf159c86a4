namespace CalroVan
{
    partial class frmCompacto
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCompacto));
            this.pnlFundoCompacto = new System.Windows.Forms.Panel();
            this.pnlMiniFundoPretoBalanca2 = new System.Windows.Forms.Panel();
            this.lblMinikgBalanca2 = new System.Windows.Forms.Label();
            this.lblPesoBalanca2 = new System.Windows.Forms.Label();
            this.pnlMiniFundoPretoBalanca1 = new System.Windows.Forms.Panel();
            this.lblMinikgBalanca1 = new System.Windows.Forms.Label();
            this.lblPesoBalanca1 = new System.Windows.Forms.Label();
            this.pbMiniLedConexaoBalanca2 = new System.Windows.Forms.PictureBox();
            this.pbMiniLedComunicacaoBalanca2 = new System.Windows.Forms.PictureBox();
            this.pbMiniLedConexaoBalanca1 = new System.Windows.Forms.PictureBox();
            this.pbMiniLedComunicacaoBalanca1 = new System.Windows.Forms.PictureBox();
            this.timer_100 = new System.Windows.Forms.Timer(this.components);
            this.pnlFundoCompacto.SuspendLayout();
            this.pnlMiniFundoPretoBalanca2.SuspendLayout();
            this.pnlMiniFundoPretoBalanca1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbMiniLedConexaoBalanca2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMiniLedComunicacaoBalanca2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMiniLedConexaoBalanca1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMiniLedComunicacaoBalanca1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlFundoCompacto
            // 
            this.pnlFundoCompacto.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlFundoCompacto.Controls.Add(this.pnlMiniFundoPretoBalanca2);
            this.pnlFundoCompacto.Controls.Add(this.pnlMiniFundoPretoBalanca1);
            this.pnlFundoCompacto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFundoCompacto.Location = new System.Drawing.Point(0, 0);
            this.pnlFundoCompacto.Name = "pnlFundoCompacto";
            this.pnlFundoCompacto.Size = new System.Drawing.Size(141, 96);
            this.pnlFundoCompacto.TabIndex = 213;
            this.pnlFundoCompacto.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pnlFundoCompacto_MouseDoubleClick);
            this.pnlFundoCompacto.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlFundoCompacto_MouseDown);
            this.pnlFundoCompacto.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlFundoCompacto_MouseMove);
            // 
            // pnlMiniFundoPretoBalanca2
            // 
            this.pnlMiniFundoPretoBalanca2.BackColor = System.Drawing.Color.Black;
            this.pnlMiniFundoPretoBalanca2.Controls.Add(this.pbMiniLedConexaoBalanca2);
            this.pnlMiniFundoPretoBalanca2.Controls.Add(this.pbMiniLedComunicacaoBalanca2);
            this.pnlMiniFundoPretoBalanca2.Controls.Add(this.lblMinikgBalanca2);
            this.pnlMiniFundoPretoBalanca2.Controls.Add(this.lblPesoBalanca2);
            this.pnlMiniFundoPretoBalanca2.Location = new System.Drawing.Point(3, 49);
            this.pnlMiniFundoPretoBalanca2.Name = "pnlMiniFundoPretoBalanca2";
            this.pnlMiniFundoPretoBalanca2.Size = new System.Drawing.Size(131, 40);
            this.pnlMiniFundoPretoBalanca2.TabIndex = 212;
            // 
            // lblMinikgBalanca2
            // 
            this.lblMinikgBalanca2.AutoSize = true;
            this.lblMinikgBalanca2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMinikgBalanca2.ForeColor = System.Drawing.Color.White;
            this.lblMinikgBalanca2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblMinikgBalanca2.Location = new System.Drawing.Point(105, 18);
            this.lblMinikgBalanca2.Name = "lblMinikgBalanca2";
            this.lblMinikgBalanca2.Size = new System.Drawing.Size(25, 16);
            this.lblMinikgBalanca2.TabIndex = 1;
            this.lblMinikgBalanca2.Text = "kg";
            // 
            // lblPesoBalanca2
            // 
            this.lblPesoBalanca2.Font = new System.Drawing.Font("Digital SF", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPesoBalanca2.ForeColor = System.Drawing.Color.Red;
            this.lblPesoBalanca2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPesoBalanca2.Location = new System.Drawing.Point(0, 0);
            this.lblPesoBalanca2.Name = "lblPesoBalanca2";
            this.lblPesoBalanca2.Size = new System.Drawing.Size(113, 39);
            this.lblPesoBalanca2.TabIndex = 0;
            this.lblPesoBalanca2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblPesoBalanca2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lblPesoBalanca2_MouseDoubleClick);
            this.lblPesoBalanca2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblPesoBalanca2_MouseDown);
            this.lblPesoBalanca2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblPesoBalanca2_MouseMove);
            // 
            // pnlMiniFundoPretoBalanca1
            // 
            this.pnlMiniFundoPretoBalanca1.BackColor = System.Drawing.Color.Black;
            this.pnlMiniFundoPretoBalanca1.Controls.Add(this.pbMiniLedConexaoBalanca1);
            this.pnlMiniFundoPretoBalanca1.Controls.Add(this.pbMiniLedComunicacaoBalanca1);
            this.pnlMiniFundoPretoBalanca1.Controls.Add(this.lblMinikgBalanca1);
            this.pnlMiniFundoPretoBalanca1.Controls.Add(this.lblPesoBalanca1);
            this.pnlMiniFundoPretoBalanca1.Location = new System.Drawing.Point(3, 3);
            this.pnlMiniFundoPretoBalanca1.Name = "pnlMiniFundoPretoBalanca1";
            this.pnlMiniFundoPretoBalanca1.Size = new System.Drawing.Size(131, 40);
            this.pnlMiniFundoPretoBalanca1.TabIndex = 210;
            // 
            // lblMinikgBalanca1
            // 
            this.lblMinikgBalanca1.AutoSize = true;
            this.lblMinikgBalanca1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMinikgBalanca1.ForeColor = System.Drawing.Color.White;
            this.lblMinikgBalanca1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblMinikgBalanca1.Location = new System.Drawing.Point(105, 18);
            this.lblMinikgBalanca1.Name = "lblMinikgBalanca1";
            this.lblMinikgBalanca1.Size = new System.Drawing.Size(25, 16);
            this.lblMinikgBalanca1.TabIndex = 1;
            this.lblMinikgBalanca1.Text = "kg";
            // 
            // lblPesoBalanca1
            // 
            this.lblPesoBalanca1.Font = new System.Drawing.Font("Digital SF", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPesoBalanca1.ForeColor = System.Drawing.Color.Red;
            this.lblPesoBalanca1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPesoBalanca1.Location = new System.Drawing.Point(0, 0);
            this.lblPesoBalanca1.Name = "lblPesoBalanca1";
            this.lblPesoBalanca1.Size = new System.Drawing.Size(113, 39);
            this.lblPesoBalanca1.TabIndex = 0;
            this.lblPesoBalanca1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblPesoBalanca1.DoubleClick += new System.EventHandler(this.lblPesoBalanca1_DoubleClick);
            this.lblPesoBalanca1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblPesoBalanca1_MouseDown);
            this.lblPesoBalanca1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblPesoBalanca1_MouseMove);
            // 
            // pbMiniLedConexaoBalanca2
            // 
            this.pbMiniLedConexaoBalanca2.Image = global::CalroVan.Properties.Resources.ledvermelho;
            this.pbMiniLedConexaoBalanca2.Location = new System.Drawing.Point(118, 3);
            this.pbMiniLedConexaoBalanca2.Name = "pbMiniLedConexaoBalanca2";
            this.pbMiniLedConexaoBalanca2.Size = new System.Drawing.Size(10, 10);
            this.pbMiniLedConexaoBalanca2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbMiniLedConexaoBalanca2.TabIndex = 211;
            this.pbMiniLedConexaoBalanca2.TabStop = false;
            // 
            // pbMiniLedComunicacaoBalanca2
            // 
            this.pbMiniLedComunicacaoBalanca2.Image = global::CalroVan.Properties.Resources.ledamarelo;
            this.pbMiniLedComunicacaoBalanca2.Location = new System.Drawing.Point(108, 3);
            this.pbMiniLedComunicacaoBalanca2.Name = "pbMiniLedComunicacaoBalanca2";
            this.pbMiniLedComunicacaoBalanca2.Size = new System.Drawing.Size(10, 10);
            this.pbMiniLedComunicacaoBalanca2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbMiniLedComunicacaoBalanca2.TabIndex = 210;
            this.pbMiniLedComunicacaoBalanca2.TabStop = false;
            this.pbMiniLedComunicacaoBalanca2.Visible = false;
            // 
            // pbMiniLedConexaoBalanca1
            // 
            this.pbMiniLedConexaoBalanca1.Image = global::CalroVan.Properties.Resources.ledvermelho;
            this.pbMiniLedConexaoBalanca1.Location = new System.Drawing.Point(118, 3);
            this.pbMiniLedConexaoBalanca1.Name = "pbMiniLedConexaoBalanca1";
            this.pbMiniLedConexaoBalanca1.Size = new System.Drawing.Size(10, 10);
            this.pbMiniLedConexaoBalanca1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbMiniLedConexaoBalanca1.TabIndex = 211;
            this.pbMiniLedConexaoBalanca1.TabStop = false;
            // 
            // pbMiniLedComunicacaoBalanca1
            // 
            this.pbMiniLedComunicacaoBalanca1.Image = global::CalroVan.Properties.Resources.ledamarelo;
            this.pbMiniLedComunicacaoBalanca1.Location = new System.Drawing.Point(108, 3);
            this.pbMiniLedComunicacaoBalanca1.Name = "pbMiniLedComunicacaoBalanca1";
            this.pbMiniLedComunicacaoBalanca1.Size = new System.Drawing.Size(10, 10);
            this.pbMiniLedComunicacaoBalanca1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbMiniLedComunicacaoBalanca1.TabIndex = 210;
            this.pbMiniLedComunicacaoBalanca1.TabStop = false;
            this.pbMiniLedComunicacaoBalanca1.Visible = false;
            // 
            // timer_100
            // 
            this.timer_100.Enabled = true;
            this.timer_100.Tick += new System.EventHandler(this.timer_100_Tick);
            // 
            // frmCompacto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(141, 96);
            this.Controls.Add(this.pnlFundoCompacto);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCompacto";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CalroVan - Compacto";
            this.TopMost = true;
            this.pnlFundoCompacto.ResumeLayout(false);
            this.pnlMiniFundoPretoBalanca2.ResumeLayout(false);
            this.pnlMiniFundoPretoBalanca2.PerformLayout();
            this.pnlMiniFundoPretoBalanca1.ResumeLayout(false);
            this.pnlMiniFundoPretoBalanca1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbMiniLedConexaoBalanca2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMiniLedComunicacaoBalanca2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMiniLedConexaoBalanca1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMiniLedComunicacaoBalanca1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlFundoCompacto;
        public System.Windows.Forms.Panel pnlMiniFundoPretoBalanca2;
        private System.Windows.Forms.PictureBox pbMiniLedConexaoBalanca2;
        private System.Windows.Forms.PictureBox pbMiniLedComunicacaoBalanca2;
        private System.Windows.Forms.Label lblMinikgBalanca2;
        public System.Windows.Forms.Label lblPesoBalanca2;
        public System.Windows.Forms.Panel pnlMiniFundoPretoBalanca1;
        private System.Windows.Forms.PictureBox pbMiniLedConexaoBalanca1;
        private System.Windows.Forms.PictureBox pbMiniLedComunicacaoBalanca1;
        private System.Windows.Forms.Label lblMinikgBalanca1;
        public System.Windows.Forms.Label lblPesoBalanca1;
        private System.Windows.Forms.Timer timer_100;
    }
}
