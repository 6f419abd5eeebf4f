namespace SerialCommunicationApp
{
    partial class Form1
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.cmbSerialSelect = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnSettingNext = new System.Windows.Forms.Button();
            this.btnSettingCancel = new System.Windows.Forms.Button();
            this.btnSettingRefresh = new System.Windows.Forms.Button();
            this.groupBoxSerialPortSetting = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbSettingFlowControl = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbSettingStop = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbSettingParity = new System.Windows.Forms.ComboBox();
            this.cmbSettingData = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbSettingBaud = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBoxSerialPortSetting.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmbSerialSelect
            // 
            this.cmbSerialSelect.FormattingEnabled = true;
            this.cmbSerialSelect.Location = new System.Drawing.Point(106, 9);
            this.cmbSerialSelect.Name = "cmbSerialSelect";
            this.cmbSerialSelect.Size = new System.Drawing.Size(172, 21);
            this.cmbSerialSelect.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Select Serial Port";
            // 
            // btnSettingNext
            // 
            this.btnSettingNext.Location = new System.Drawing.Point(239, 210);
            this.btnSettingNext.Name = "btnSettingNext";
            this.btnSettingNext.Size = new System.Drawing.Size(75, 23);
            this.btnSettingNext.TabIndex = 2;
            this.btnSettingNext.Text = "Next";
            this.btnSettingNext.UseVisualStyleBackColor = true;
            this.btnSettingNext.Click += new System.EventHandler(this.btnSettingNext_Click);
            // 
            // btnSettingCancel
            // 
            this.btnSettingCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnSettingCancel.Location = new System.Drawing.Point(158, 210);
            this.btnSettingCancel.Name = "btnSettingCancel";
            this.btnSettingCancel.Size = new System.Drawing.Size(75, 23);
            this.btnSettingCancel.TabIndex = 3;
            this.btnSettingCancel.Text = "Cancel";
            this.btnSettingCancel.UseVisualStyleBackColor = true;
            this.btnSettingCancel.Click += new System.EventHandler(this.btnSettingCancel_Click);
            // 
            // btnSettingRefresh
            // 
            this.btnSettingRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnSettingRefresh.Image")));
            this.btnSettingRefresh.Location = new System.Drawing.Point(284, 3);
            this.btnSettingRefresh.Name = "btnSettingRefresh";
            this.btnSettingRefresh.Size = new System.Drawing.Size(30, 30);
            this.btnSettingRefresh.TabIndex = 4;
            this.btnSettingRefresh.UseVisualStyleBackColor = true;
            this.btnSettingRefresh.Click += new System.EventHandler(this.btnSettingRefresh_Click);
            // 
            // groupBoxSerialPortSetting
            // 
            this.groupBoxSerialPortSetting.Controls.Add(this.label6);
            this.groupBoxSerialPortSetting.Controls.Add(this.cmbSettingFlowControl);
            this.groupBoxSerialPortSetting.Controls.Add(this.label5);
            this.groupBoxSerialPortSetting.Controls.Add(this.cmbSettingStop);
            this.groupBoxSerialPortSetting.Controls.Add(this.label4);
            this.groupBoxSerialPortSetting.Controls.Add(this.cmbSettingParity);
            this.groupBoxSerialPortSetting.Controls.Add(this.cmbSettingData);
            this.groupBoxSerialPortSetting.Controls.Add(this.label3);
            this.groupBoxSerialPortSetting.Controls.Add(this.cmbSettingBaud);
            this.groupBoxSerialPortSetting.Controls.Add(this.label2);
            this.groupBoxSerialPortSetting.Location = new System.Drawing.Point(12, 36);
            this.groupBoxSerialPortSetting.Name = "groupBoxSerialPortSetting";
            this.groupBoxSerialPortSetting.Size = new System.Drawing.Size(302, 168);
            this.groupBoxSerialPortSetting.TabIndex = 5;
            this.groupBoxSerialPortSetting.TabStop = false;
            this.groupBoxSerialPortSetting.Text = "Serial Port Setting";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 139);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 13);
            this.label6.TabIndex = 9;
            this.label6.Text = "Flow Control";
            // 
            // cmbSettingFlowControl
            // 
            this.cmbSettingFlowControl.FormattingEnabled = true;
            this.cmbSettingFlowControl.Location = new System.Drawing.Point(94, 136);
            this.cmbSettingFlowControl.Name = "cmbSettingFlowControl";
            this.cmbSettingFlowControl.Size = new System.Drawing.Size(172, 21);
            this.cmbSettingFlowControl.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 112);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(44, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "Stop Bit";
            // 
            // cmbSettingStop
            // 
            this.cmbSettingStop.FormattingEnabled = true;
            this.cmbSettingStop.Location = new System.Drawing.Point(94, 109);
            this.cmbSettingStop.Name = "cmbSettingStop";
            this.cmbSettingStop.Size = new System.Drawing.Size(172, 21);
            this.cmbSettingStop.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 85);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(33, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "Parity";
            // 
            // cmbSettingParity
            // 
            this.cmbSettingParity.FormattingEnabled = true;
            this.cmbSettingParity.Location = new System.Drawing.Point(94, 82);
            this.cmbSettingParity.Name = "cmbSettingParity";
            this.cmbSettingParity.Size = new System.Drawing.Size(172, 21);
            this.cmbSettingParity.TabIndex = 4;
            // 
            // cmbSettingData
            // 
            this.cmbSettingData.FormattingEnabled = true;
            this.cmbSettingData.Location = new System.Drawing.Point(94, 55);
            this.cmbSettingData.Name = "cmbSettingData";
            this.cmbSettingData.Size = new System.Drawing.Size(172, 21);
            this.cmbSettingData.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 58);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(30, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Data";
            // 
            // cmbSettingBaud
            // 
            this.cmbSettingBaud.FormattingEnabled = true;
            this.cmbSettingBaud.Location = new System.Drawing.Point(94, 28);
            this.cmbSettingBaud.Name = "cmbSettingBaud";
            this.cmbSettingBaud.Size = new System.Drawing.Size(172, 21);
            this.cmbSettingBaud.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 31);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Baud Rate";
            // 
            // Form1
            // 
            this.AcceptButton = this.btnSettingNext;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnSettingCancel;
            this.ClientSize = new System.Drawing.Size(326, 245);
            this.Controls.Add(this.groupBoxSerialPortSetting);
            this.Controls.Add(this.btnSettingRefresh);
            this.Controls.Add(this.btnSettingCancel);
            this.Controls.Add(this.btnSettingNext);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbSerialSelect);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.Text = "Select Serial Port";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.groupBoxSerialPortSetting.ResumeLayout(false);
            this.groupBoxSerialPortSetting.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox cmbSerialSelect;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnSettingNext;
        private System.Windows.Forms.Button btnSettingCancel;
        private System.Windows.Forms.Button btnSettingRefresh;
        private System.Windows.Forms.GroupBox groupBoxSerialPortSetting;
        private System.Windows.Forms.ComboBox cmbSettingBaud;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbSettingData;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbSettingParity;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbSettingStop;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbSettingFlowControl;
    }
}
