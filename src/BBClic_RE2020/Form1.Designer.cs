namespace BBClic_RE2020
{
    partial class Form1
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose( );
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent( )
        {
            this.pictureBox2 = new System.Windows.Forms.PictureBox( );
            this.label1 = new System.Windows.Forms.Label( );
            this.pictureBox1 = new System.Windows.Forms.PictureBox( );
            this.pictureBox3 = new System.Windows.Forms.PictureBox( );
            this.groupBoxChoixAnalyses = new System.Windows.Forms.GroupBox( );
            this.buttonAnalyseDH = new System.Windows.Forms.RadioButton( );
            this.buttonAnalyseCepnr = new System.Windows.Forms.RadioButton( );
            this.buttonAnalyseCep = new System.Windows.Forms.RadioButton( );
            this.buttonAnalyseBbio = new System.Windows.Forms.RadioButton( );
            ( (System.ComponentModel.ISupportInitialize)( this.pictureBox2 ) ).BeginInit( );
            ( (System.ComponentModel.ISupportInitialize)( this.pictureBox1 ) ).BeginInit( );
            ( (System.ComponentModel.ISupportInitialize)( this.pictureBox3 ) ).BeginInit( );
            this.groupBoxChoixAnalyses.SuspendLayout( );
            this.SuspendLayout( );
            // 
            // pictureBox2
            // 
            this.pictureBox2.Location = new System.Drawing.Point( 340, 58 );
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size( 300, 300 );
            this.pictureBox2.TabIndex = 6;
            this.pictureBox2.TabStop = false;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font( "Segoe UI", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point );
            this.label1.Location = new System.Drawing.Point( 12, 9 );
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size( 528, 35 );
            this.label1.TabIndex = 8;
            this.label1.Text = "texte";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Location = new System.Drawing.Point( 34, 58 );
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size( 300, 300 );
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Location = new System.Drawing.Point( 12, 58 );
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size( 20, 300 );
            this.pictureBox3.TabIndex = 7;
            this.pictureBox3.TabStop = false;
            // 
            // groupBoxChoixAnalyses
            // 
            this.groupBoxChoixAnalyses.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.groupBoxChoixAnalyses.Controls.Add( this.buttonAnalyseDH );
            this.groupBoxChoixAnalyses.Controls.Add( this.buttonAnalyseCepnr );
            this.groupBoxChoixAnalyses.Controls.Add( this.buttonAnalyseCep );
            this.groupBoxChoixAnalyses.Controls.Add( this.buttonAnalyseBbio );
            this.groupBoxChoixAnalyses.Location = new System.Drawing.Point( 673, 22 );
            this.groupBoxChoixAnalyses.Name = "groupBoxChoixAnalyses";
            this.groupBoxChoixAnalyses.Size = new System.Drawing.Size( 370, 200 );
            this.groupBoxChoixAnalyses.TabIndex = 9;
            this.groupBoxChoixAnalyses.TabStop = false;
            this.groupBoxChoixAnalyses.Text = "Choix analyse";
            // 
            // buttonAnalyseDH
            // 
            this.buttonAnalyseDH.Location = new System.Drawing.Point( 19, 125 );
            this.buttonAnalyseDH.Name = "buttonAnalyseDH";
            this.buttonAnalyseDH.Size = new System.Drawing.Size( 333, 24 );
            this.buttonAnalyseDH.TabIndex = 3;
            this.buttonAnalyseDH.TabStop = true;
            this.buttonAnalyseDH.Text = "Confort d\'été DH";
            this.buttonAnalyseDH.UseVisualStyleBackColor = true;
            this.buttonAnalyseDH.CheckedChanged += new System.EventHandler( this.buttonAnalyseDH_CheckedChanged );
            // 
            // buttonAnalyseCepnr
            // 
            this.buttonAnalyseCepnr.Location = new System.Drawing.Point( 19, 95 );
            this.buttonAnalyseCepnr.Name = "buttonAnalyseCepnr";
            this.buttonAnalyseCepnr.Size = new System.Drawing.Size( 333, 24 );
            this.buttonAnalyseCepnr.TabIndex = 2;
            this.buttonAnalyseCepnr.TabStop = true;
            this.buttonAnalyseCepnr.Text = "Répartition du Cep nr par rapport au Cep nr max";
            this.buttonAnalyseCepnr.UseVisualStyleBackColor = true;
            this.buttonAnalyseCepnr.CheckedChanged += new System.EventHandler( this.buttonAnalyseCepnr_CheckedChanged );
            // 
            // buttonAnalyseCep
            // 
            this.buttonAnalyseCep.Location = new System.Drawing.Point( 19, 65 );
            this.buttonAnalyseCep.Name = "buttonAnalyseCep";
            this.buttonAnalyseCep.Size = new System.Drawing.Size( 333, 24 );
            this.buttonAnalyseCep.TabIndex = 1;
            this.buttonAnalyseCep.TabStop = true;
            this.buttonAnalyseCep.Text = "Répartition du Cep par rapport au Cep max";
            this.buttonAnalyseCep.UseVisualStyleBackColor = true;
            this.buttonAnalyseCep.CheckedChanged += new System.EventHandler( this.buttonAnalyseCep_CheckedChanged );
            // 
            // buttonAnalyseBbio
            // 
            this.buttonAnalyseBbio.Location = new System.Drawing.Point( 19, 35 );
            this.buttonAnalyseBbio.Name = "buttonAnalyseBbio";
            this.buttonAnalyseBbio.Size = new System.Drawing.Size( 333, 24 );
            this.buttonAnalyseBbio.TabIndex = 0;
            this.buttonAnalyseBbio.TabStop = true;
            this.buttonAnalyseBbio.Text = "Répartition des besoins par rapport au Bbio max";
            this.buttonAnalyseBbio.UseVisualStyleBackColor = true;
            this.buttonAnalyseBbio.CheckedChanged += new System.EventHandler( this.buttonAnalyseBbio_CheckedChanged );
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 7F, 15F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size( 1064, 411 );
            this.Controls.Add( this.groupBoxChoixAnalyses );
            this.Controls.Add( this.pictureBox2 );
            this.Controls.Add( this.label1 );
            this.Controls.Add( this.pictureBox1 );
            this.Controls.Add( this.pictureBox3 );
            this.Name = "Form1";
            this.Text = "BBClic 2020 - Analyses des résultats";
            this.Load += new System.EventHandler( this.Form1_Load );
            ( (System.ComponentModel.ISupportInitialize)( this.pictureBox2 ) ).EndInit( );
            ( (System.ComponentModel.ISupportInitialize)( this.pictureBox1 ) ).EndInit( );
            ( (System.ComponentModel.ISupportInitialize)( this.pictureBox3 ) ).EndInit( );
            this.groupBoxChoixAnalyses.ResumeLayout( false );
            this.ResumeLayout( false );
        }

        #endregion
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.GroupBox groupBoxChoixAnalyses;
        private System.Windows.Forms.RadioButton buttonAnalyseDH;
        private System.Windows.Forms.RadioButton buttonAnalyseCepnr;
        private System.Windows.Forms.RadioButton buttonAnalyseCep;
        private System.Windows.Forms.RadioButton buttonAnalyseBbio;
    }
}
