namespace GenerateServerConfig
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
            this.label1 = new System.Windows.Forms.Label();
            this.txtHostName = new System.Windows.Forms.TextBox();
            this.rdoDM = new System.Windows.Forms.RadioButton();
            this.rdoDuel = new System.Windows.Forms.RadioButton();
            this.rdoSurvival = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.txtRconPassword = new System.Windows.Forms.TextBox();
            this.chkCrouch = new System.Windows.Forms.CheckBox();
            this.chkJump = new System.Windows.Forms.CheckBox();
            this.chkMapRotation = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.nudSkill = new System.Windows.Forms.NumericUpDown();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rdoInvasion = new System.Windows.Forms.RadioButton();
            this.rdoCTF = new System.Windows.Forms.RadioButton();
            this.nudLives = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.chkDoubleAmmo = new System.Windows.Forms.CheckBox();
            this.chkCustomIntermission = new System.Windows.Forms.CheckBox();
            this.chkWeaponDrop = new System.Windows.Forms.CheckBox();
            this.chkDuel32 = new System.Windows.Forms.CheckBox();
            this.btnSaveAs = new System.Windows.Forms.Button();
            this.txtHostNamePrefix = new System.Windows.Forms.TextBox();
            this.lvMapList = new System.Windows.Forms.ListView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.chkSuppressDupes = new System.Windows.Forms.CheckBox();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnAddRange = new System.Windows.Forms.Button();
            this.txtMapName = new System.Windows.Forms.TextBox();
            this.btnAdd = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudSkill)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLives)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 13);
            this.label1.TabIndex = 15;
            this.label1.Text = "Hostname";
            // 
            // txtHostName
            // 
            this.txtHostName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtHostName.Location = new System.Drawing.Point(206, 2);
            this.txtHostName.Name = "txtHostName";
            this.txtHostName.Size = new System.Drawing.Size(528, 20);
            this.txtHostName.TabIndex = 0;
            // 
            // rdoDM
            // 
            this.rdoDM.AutoSize = true;
            this.rdoDM.Location = new System.Drawing.Point(16, 167);
            this.rdoDM.Name = "rdoDM";
            this.rdoDM.Size = new System.Drawing.Size(83, 17);
            this.rdoDM.TabIndex = 9;
            this.rdoDM.Text = "Deathmatch";
            this.rdoDM.UseVisualStyleBackColor = true;
            this.rdoDM.CheckedChanged += new System.EventHandler(this.rdoDM_CheckedChanged);
            // 
            // rdoDuel
            // 
            this.rdoDuel.AutoSize = true;
            this.rdoDuel.Location = new System.Drawing.Point(16, 190);
            this.rdoDuel.Name = "rdoDuel";
            this.rdoDuel.Size = new System.Drawing.Size(47, 17);
            this.rdoDuel.TabIndex = 10;
            this.rdoDuel.Text = "Duel";
            this.rdoDuel.UseVisualStyleBackColor = true;
            this.rdoDuel.CheckedChanged += new System.EventHandler(this.rdoDuel_CheckedChanged);
            // 
            // rdoSurvival
            // 
            this.rdoSurvival.AutoSize = true;
            this.rdoSurvival.Checked = true;
            this.rdoSurvival.Location = new System.Drawing.Point(17, 121);
            this.rdoSurvival.Name = "rdoSurvival";
            this.rdoSurvival.Size = new System.Drawing.Size(63, 17);
            this.rdoSurvival.TabIndex = 8;
            this.rdoSurvival.TabStop = true;
            this.rdoSurvival.Text = "Survival";
            this.rdoSurvival.UseVisualStyleBackColor = true;
            this.rdoSurvival.CheckedChanged += new System.EventHandler(this.rdoSurvival_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(11, 31);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 13);
            this.label4.TabIndex = 16;
            this.label4.Text = "RCON Password:";
            // 
            // txtRconPassword
            // 
            this.txtRconPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRconPassword.Location = new System.Drawing.Point(110, 28);
            this.txtRconPassword.Name = "txtRconPassword";
            this.txtRconPassword.Size = new System.Drawing.Size(624, 20);
            this.txtRconPassword.TabIndex = 1;
            // 
            // chkCrouch
            // 
            this.chkCrouch.AutoSize = true;
            this.chkCrouch.Location = new System.Drawing.Point(16, 65);
            this.chkCrouch.Name = "chkCrouch";
            this.chkCrouch.Size = new System.Drawing.Size(74, 17);
            this.chkCrouch.TabIndex = 2;
            this.chkCrouch.Text = "Crouching";
            this.chkCrouch.UseVisualStyleBackColor = true;
            // 
            // chkJump
            // 
            this.chkJump.AutoSize = true;
            this.chkJump.Location = new System.Drawing.Point(17, 88);
            this.chkJump.Name = "chkJump";
            this.chkJump.Size = new System.Drawing.Size(65, 17);
            this.chkJump.TabIndex = 5;
            this.chkJump.Text = "Jumping";
            this.chkJump.UseVisualStyleBackColor = true;
            // 
            // chkMapRotation
            // 
            this.chkMapRotation.AutoSize = true;
            this.chkMapRotation.Location = new System.Drawing.Point(24, 271);
            this.chkMapRotation.Name = "chkMapRotation";
            this.chkMapRotation.Size = new System.Drawing.Size(90, 17);
            this.chkMapRotation.TabIndex = 13;
            this.chkMapRotation.Text = "Map Rotation";
            this.chkMapRotation.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 239);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 13);
            this.label5.TabIndex = 18;
            this.label5.Text = "Skill:";
            // 
            // nudSkill
            // 
            this.nudSkill.Location = new System.Drawing.Point(55, 237);
            this.nudSkill.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.nudSkill.Name = "nudSkill";
            this.nudSkill.Size = new System.Drawing.Size(87, 20);
            this.nudSkill.TabIndex = 12;
            this.nudSkill.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rdoInvasion);
            this.panel1.Controls.Add(this.rdoCTF);
            this.panel1.Controls.Add(this.nudLives);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.chkDoubleAmmo);
            this.panel1.Controls.Add(this.chkCustomIntermission);
            this.panel1.Controls.Add(this.chkWeaponDrop);
            this.panel1.Controls.Add(this.chkDuel32);
            this.panel1.Controls.Add(this.btnSaveAs);
            this.panel1.Controls.Add(this.txtHostNamePrefix);
            this.panel1.Controls.Add(this.nudSkill);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.chkMapRotation);
            this.panel1.Controls.Add(this.chkJump);
            this.panel1.Controls.Add(this.chkCrouch);
            this.panel1.Controls.Add(this.txtRconPassword);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.rdoSurvival);
            this.panel1.Controls.Add(this.rdoDuel);
            this.panel1.Controls.Add(this.rdoDM);
            this.panel1.Controls.Add(this.txtHostName);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(744, 308);
            this.panel1.TabIndex = 0;
            // 
            // rdoInvasion
            // 
            this.rdoInvasion.AutoSize = true;
            this.rdoInvasion.Location = new System.Drawing.Point(16, 144);
            this.rdoInvasion.Name = "rdoInvasion";
            this.rdoInvasion.Size = new System.Drawing.Size(65, 17);
            this.rdoInvasion.TabIndex = 21;
            this.rdoInvasion.Text = "Invasion";
            this.rdoInvasion.UseVisualStyleBackColor = true;
            this.rdoInvasion.CheckedChanged += new System.EventHandler(this.rdoInvasion_CheckedChanged);
            // 
            // rdoCTF
            // 
            this.rdoCTF.AutoSize = true;
            this.rdoCTF.Location = new System.Drawing.Point(16, 213);
            this.rdoCTF.Name = "rdoCTF";
            this.rdoCTF.Size = new System.Drawing.Size(45, 17);
            this.rdoCTF.TabIndex = 20;
            this.rdoCTF.Text = "CTF";
            this.rdoCTF.UseVisualStyleBackColor = true;
            this.rdoCTF.CheckedChanged += new System.EventHandler(this.rdoCTF_CheckedChanged);
            // 
            // nudLives
            // 
            this.nudLives.Location = new System.Drawing.Point(223, 121);
            this.nudLives.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudLives.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudLives.Name = "nudLives";
            this.nudLives.Size = new System.Drawing.Size(87, 20);
            this.nudLives.TabIndex = 11;
            this.nudLives.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(170, 123);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 13);
            this.label2.TabIndex = 17;
            this.label2.Text = "Lives:";
            // 
            // chkDoubleAmmo
            // 
            this.chkDoubleAmmo.AutoSize = true;
            this.chkDoubleAmmo.Location = new System.Drawing.Point(351, 88);
            this.chkDoubleAmmo.Name = "chkDoubleAmmo";
            this.chkDoubleAmmo.Size = new System.Drawing.Size(92, 17);
            this.chkDoubleAmmo.TabIndex = 7;
            this.chkDoubleAmmo.Text = "Double Ammo";
            this.chkDoubleAmmo.UseVisualStyleBackColor = true;
            // 
            // chkCustomIntermission
            // 
            this.chkCustomIntermission.AutoSize = true;
            this.chkCustomIntermission.Location = new System.Drawing.Point(351, 65);
            this.chkCustomIntermission.Name = "chkCustomIntermission";
            this.chkCustomIntermission.Size = new System.Drawing.Size(153, 17);
            this.chkCustomIntermission.TabIndex = 4;
            this.chkCustomIntermission.Text = "MSPD Custom Intermission";
            this.chkCustomIntermission.UseVisualStyleBackColor = true;
            // 
            // chkWeaponDrop
            // 
            this.chkWeaponDrop.AutoSize = true;
            this.chkWeaponDrop.Location = new System.Drawing.Point(173, 88);
            this.chkWeaponDrop.Name = "chkWeaponDrop";
            this.chkWeaponDrop.Size = new System.Drawing.Size(135, 17);
            this.chkWeaponDrop.TabIndex = 6;
            this.chkWeaponDrop.Text = "Drop weapon on death";
            this.chkWeaponDrop.UseVisualStyleBackColor = true;
            // 
            // chkDuel32
            // 
            this.chkDuel32.AutoSize = true;
            this.chkDuel32.Location = new System.Drawing.Point(173, 65);
            this.chkDuel32.Name = "chkDuel32";
            this.chkDuel32.Size = new System.Drawing.Size(137, 17);
            this.chkDuel32.TabIndex = 3;
            this.chkDuel32.Text = "Duel32 Super OS Flags";
            this.chkDuel32.UseVisualStyleBackColor = true;
            this.chkDuel32.CheckedChanged += new System.EventHandler(this.chkDuel32_CheckedChanged);
            // 
            // btnSaveAs
            // 
            this.btnSaveAs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveAs.Location = new System.Drawing.Point(624, 262);
            this.btnSaveAs.Name = "btnSaveAs";
            this.btnSaveAs.Size = new System.Drawing.Size(110, 38);
            this.btnSaveAs.TabIndex = 14;
            this.btnSaveAs.Text = "Save As...";
            this.btnSaveAs.UseVisualStyleBackColor = true;
            this.btnSaveAs.Click += new System.EventHandler(this.btnSaveAs_Click);
            // 
            // txtHostNamePrefix
            // 
            this.txtHostNamePrefix.Location = new System.Drawing.Point(112, 2);
            this.txtHostNamePrefix.Name = "txtHostNamePrefix";
            this.txtHostNamePrefix.ReadOnly = true;
            this.txtHostNamePrefix.Size = new System.Drawing.Size(88, 20);
            this.txtHostNamePrefix.TabIndex = 19;
            this.txtHostNamePrefix.Text = "<[SYRITEC] Server> ";
            // 
            // lvMapList
            // 
            this.lvMapList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvMapList.Location = new System.Drawing.Point(0, 308);
            this.lvMapList.Name = "lvMapList";
            this.lvMapList.Size = new System.Drawing.Size(744, 176);
            this.lvMapList.TabIndex = 1;
            this.lvMapList.UseCompatibleStateImageBehavior = false;
            this.lvMapList.View = System.Windows.Forms.View.List;
            this.lvMapList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvMapList_KeyDown);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.chkSuppressDupes);
            this.panel2.Controls.Add(this.btnClear);
            this.panel2.Controls.Add(this.btnDelete);
            this.panel2.Controls.Add(this.btnAddRange);
            this.panel2.Controls.Add(this.txtMapName);
            this.panel2.Controls.Add(this.btnAdd);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 484);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(744, 42);
            this.panel2.TabIndex = 2;
            // 
            // chkSuppressDupes
            // 
            this.chkSuppressDupes.AutoSize = true;
            this.chkSuppressDupes.Checked = true;
            this.chkSuppressDupes.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSuppressDupes.Location = new System.Drawing.Point(337, 14);
            this.chkSuppressDupes.Name = "chkSuppressDupes";
            this.chkSuppressDupes.Size = new System.Drawing.Size(123, 17);
            this.chkSuppressDupes.TabIndex = 3;
            this.chkSuppressDupes.Text = "Suppress Duplicates";
            this.chkSuppressDupes.UseVisualStyleBackColor = true;
            // 
            // btnClear
            // 
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClear.Location = new System.Drawing.Point(515, 6);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(98, 31);
            this.btnClear.TabIndex = 4;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.Location = new System.Drawing.Point(636, 6);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(98, 31);
            this.btnDelete.TabIndex = 5;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnAddRange
            // 
            this.btnAddRange.Location = new System.Drawing.Point(233, 6);
            this.btnAddRange.Name = "btnAddRange";
            this.btnAddRange.Size = new System.Drawing.Size(98, 31);
            this.btnAddRange.TabIndex = 2;
            this.btnAddRange.Text = "Add Range...";
            this.btnAddRange.UseVisualStyleBackColor = true;
            this.btnAddRange.Click += new System.EventHandler(this.btnAddRange_Click);
            // 
            // txtMapName
            // 
            this.txtMapName.Location = new System.Drawing.Point(12, 12);
            this.txtMapName.Name = "txtMapName";
            this.txtMapName.Size = new System.Drawing.Size(107, 20);
            this.txtMapName.TabIndex = 0;
            this.txtMapName.Text = "MAP01";
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(126, 6);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(89, 31);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "Add Map";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(744, 526);
            this.Controls.Add(this.lvMapList);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "Form1";
            this.Text = "Form1";
            ((System.ComponentModel.ISupportInitialize)(this.nudSkill)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLives)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtHostName;
        private System.Windows.Forms.RadioButton rdoDM;
        private System.Windows.Forms.RadioButton rdoDuel;
        private System.Windows.Forms.RadioButton rdoSurvival;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtRconPassword;
        private System.Windows.Forms.CheckBox chkCrouch;
        private System.Windows.Forms.CheckBox chkJump;
        private System.Windows.Forms.CheckBox chkMapRotation;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown nudSkill;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txtHostNamePrefix;
        private System.Windows.Forms.Button btnSaveAs;
        private System.Windows.Forms.ListView lvMapList;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox txtMapName;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnAddRange;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.CheckBox chkSuppressDupes;
        private System.Windows.Forms.CheckBox chkWeaponDrop;
        private System.Windows.Forms.CheckBox chkDuel32;
        private System.Windows.Forms.CheckBox chkCustomIntermission;
        private System.Windows.Forms.CheckBox chkDoubleAmmo;
        private System.Windows.Forms.NumericUpDown nudLives;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton rdoCTF;
        private System.Windows.Forms.RadioButton rdoInvasion;
    }
}
