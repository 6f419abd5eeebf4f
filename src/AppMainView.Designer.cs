namespace SerialCommunicationApp
{
    partial class AppMainView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AppMainView));
            this.stsTripAppMain = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusPortStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusPortName = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelClearlog = new System.Windows.Forms.ToolStripStatusLabel();
            this.imgPortConnect = new System.Windows.Forms.ImageList(this.components);
            this.timerAppMain = new System.Windows.Forms.Timer(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnAppMainLcdSend = new System.Windows.Forms.Button();
            this.txtAppMainLcd = new System.Windows.Forms.TextBox();
            this.tabControlAppMain = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBoxAnalog = new System.Windows.Forms.GroupBox();
            this.lblAnalog = new System.Windows.Forms.Label();
            this.trackBarAnalog = new System.Windows.Forms.TrackBar();
            this.groupBoxLed = new System.Windows.Forms.GroupBox();
            this.btnLed6 = new System.Windows.Forms.Button();
            this.btnLed5 = new System.Windows.Forms.Button();
            this.btnLed4 = new System.Windows.Forms.Button();
            this.btnLed10 = new System.Windows.Forms.Button();
            this.btnLed9 = new System.Windows.Forms.Button();
            this.btnLed8 = new System.Windows.Forms.Button();
            this.btnLed15 = new System.Windows.Forms.Button();
            this.btnLed14 = new System.Windows.Forms.Button();
            this.btnLed13 = new System.Windows.Forms.Button();
            this.btnLed12 = new System.Windows.Forms.Button();
            this.btnLed11 = new System.Windows.Forms.Button();
            this.btnLed7 = new System.Windows.Forms.Button();
            this.btnLed3 = new System.Windows.Forms.Button();
            this.tabPageRaw = new System.Windows.Forms.TabPage();
            this.txtAppMainLog = new System.Windows.Forms.TextBox();
            this.tabPageError = new System.Windows.Forms.TabPage();
            this.groupBoxUartError = new System.Windows.Forms.GroupBox();
            this.btnOverrun = new System.Windows.Forms.Button();
            this.btnFramingErr = new System.Windows.Forms.Button();
            this.btnParityErr = new System.Windows.Forms.Button();
            this.groupBoxMsgError = new System.Windows.Forms.GroupBox();
            this.btnGenAscii = new System.Windows.Forms.Button();
            this.btnGenMsgForInv = new System.Windows.Forms.Button();
            this.btnGenMsgLenInv = new System.Windows.Forms.Button();
            this.btnGenLcdContInv = new System.Windows.Forms.Button();
            this.btnGenLcdLineInv = new System.Windows.Forms.Button();
            this.btnGenLedStaInv = new System.Windows.Forms.Button();
            this.btnGenLedNoInv = new System.Windows.Forms.Button();
            this.stsTripAppMain.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabControlAppMain.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBoxAnalog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarAnalog)).BeginInit();
            this.groupBoxLed.SuspendLayout();
            this.tabPageRaw.SuspendLayout();
            this.tabPageError.SuspendLayout();
            this.groupBoxUartError.SuspendLayout();
            this.groupBoxMsgError.SuspendLayout();
            this.SuspendLayout();
            // 
            // stsTripAppMain
            // 
            this.stsTripAppMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusPortStatus,
            this.toolStripStatusPortName,
            this.toolStripStatusLabelClearlog});
            this.stsTripAppMain.Location = new System.Drawing.Point(0, 318);
            this.stsTripAppMain.Name = "stsTripAppMain";
            this.stsTripAppMain.Size = new System.Drawing.Size(398, 22);
            this.stsTripAppMain.TabIndex = 0;
            // 
            // toolStripStatusPortStatus
            // 
            this.toolStripStatusPortStatus.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripStatusPortStatus.Name = "toolStripStatusPortStatus";
            this.toolStripStatusPortStatus.Size = new System.Drawing.Size(0, 17);
            this.toolStripStatusPortStatus.Text = "toolStripStatusLabel1";
            // 
            // toolStripStatusPortName
            // 
            this.toolStripStatusPortName.Name = "toolStripStatusPortName";
            this.toolStripStatusPortName.Size = new System.Drawing.Size(61, 17);
            this.toolStripStatusPortName.Text = "PortName";
            // 
            // toolStripStatusLabelClearlog
            // 
            this.toolStripStatusLabelClearlog.Name = "toolStripStatusLabelClearlog";
            this.toolStripStatusLabelClearlog.Size = new System.Drawing.Size(65, 17);
            this.toolStripStatusLabelClearlog.Text = "[Clear Log]";
            this.toolStripStatusLabelClearlog.Click += new System.EventHandler(this.toolStripStatusLabelClearlog_Click);
            // 
            // imgPortConnect
            // 
            this.imgPortConnect.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgPortConnect.ImageStream")));
            this.imgPortConnect.TransparentColor = System.Drawing.Color.Transparent;
            this.imgPortConnect.Images.SetKeyName(0, "Connected.png");
            this.imgPortConnect.Images.SetKeyName(1, "Disconnected.png");
            // 
            // timerAppMain
            // 
            this.timerAppMain.Interval = 1000;
            this.timerAppMain.Tick += new System.EventHandler(this.timerAppMain_Tick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnAppMainLcdSend);
            this.groupBox1.Controls.Add(this.txtAppMainLcd);
            this.groupBox1.Location = new System.Drawing.Point(8, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(184, 200);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "LCD";
            // 
            // btnAppMainLcdSend
            // 
            this.btnAppMainLcdSend.Location = new System.Drawing.Point(6, 169);
            this.btnAppMainLcdSend.Name = "btnAppMainLcdSend";
            this.btnAppMainLcdSend.Size = new System.Drawing.Size(168, 23);
            this.btnAppMainLcdSend.TabIndex = 1;
            this.btnAppMainLcdSend.Text = "Send to LCD";
            this.btnAppMainLcdSend.UseVisualStyleBackColor = true;
            this.btnAppMainLcdSend.Click += new System.EventHandler(this.btnAppMainLcdSend_Click);
            // 
            // txtAppMainLcd
            // 
            this.txtAppMainLcd.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAppMainLcd.Location = new System.Drawing.Point(6, 19);
            this.txtAppMainLcd.Multiline = true;
            this.txtAppMainLcd.Name = "txtAppMainLcd";
            this.txtAppMainLcd.Size = new System.Drawing.Size(168, 144);
            this.txtAppMainLcd.TabIndex = 0;
            // 
            // tabControlAppMain
            // 
            this.tabControlAppMain.Controls.Add(this.tabPage1);
            this.tabControlAppMain.Controls.Add(this.tabPageRaw);
            this.tabControlAppMain.Controls.Add(this.tabPageError);
            this.tabControlAppMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlAppMain.Location = new System.Drawing.Point(0, 0);
            this.tabControlAppMain.Name = "tabControlAppMain";
            this.tabControlAppMain.SelectedIndex = 0;
            this.tabControlAppMain.Size = new System.Drawing.Size(398, 318);
            this.tabControlAppMain.TabIndex = 2;
            this.tabControlAppMain.SelectedIndexChanged += new System.EventHandler(this.tabControlAppMain_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBoxAnalog);
            this.tabPage1.Controls.Add(this.groupBoxLed);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(390, 292);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "RDKRL78G14";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBoxAnalog
            // 
            this.groupBoxAnalog.Controls.Add(this.lblAnalog);
            this.groupBoxAnalog.Controls.Add(this.trackBarAnalog);
            this.groupBoxAnalog.Location = new System.Drawing.Point(6, 212);
            this.groupBoxAnalog.Name = "groupBoxAnalog";
            this.groupBoxAnalog.Size = new System.Drawing.Size(374, 73);
            this.groupBoxAnalog.TabIndex = 6;
            this.groupBoxAnalog.TabStop = false;
            this.groupBoxAnalog.Text = "Analog";
            // 
            // lblAnalog
            // 
            this.lblAnalog.AutoSize = true;
            this.lblAnalog.BackColor = System.Drawing.SystemColors.Control;
            this.lblAnalog.Location = new System.Drawing.Point(175, 52);
            this.lblAnalog.Name = "lblAnalog";
            this.lblAnalog.Size = new System.Drawing.Size(13, 13);
            this.lblAnalog.TabIndex = 5;
            this.lblAnalog.Text = "0";
            // 
            // trackBarAnalog
            // 
            this.trackBarAnalog.Enabled = false;
            this.trackBarAnalog.LargeChange = 100;
            this.trackBarAnalog.Location = new System.Drawing.Point(8, 20);
            this.trackBarAnalog.Maximum = 1000;
            this.trackBarAnalog.Name = "trackBarAnalog";
            this.trackBarAnalog.Size = new System.Drawing.Size(360, 45);
            this.trackBarAnalog.SmallChange = 10;
            this.trackBarAnalog.TabIndex = 4;
            this.trackBarAnalog.ValueChanged += new System.EventHandler(this.trackBarAnalog_ValueChanged);
            // 
            // groupBoxLed
            // 
            this.groupBoxLed.Controls.Add(this.btnLed6);
            this.groupBoxLed.Controls.Add(this.btnLed5);
            this.groupBoxLed.Controls.Add(this.btnLed4);
            this.groupBoxLed.Controls.Add(this.btnLed10);
            this.groupBoxLed.Controls.Add(this.btnLed9);
            this.groupBoxLed.Controls.Add(this.btnLed8);
            this.groupBoxLed.Controls.Add(this.btnLed15);
            this.groupBoxLed.Controls.Add(this.btnLed14);
            this.groupBoxLed.Controls.Add(this.btnLed13);
            this.groupBoxLed.Controls.Add(this.btnLed12);
            this.groupBoxLed.Controls.Add(this.btnLed11);
            this.groupBoxLed.Controls.Add(this.btnLed7);
            this.groupBoxLed.Controls.Add(this.btnLed3);
            this.groupBoxLed.Location = new System.Drawing.Point(198, 6);
            this.groupBoxLed.Name = "groupBoxLed";
            this.groupBoxLed.Size = new System.Drawing.Size(183, 200);
            this.groupBoxLed.TabIndex = 3;
            this.groupBoxLed.TabStop = false;
            this.groupBoxLed.Text = "LED Control";
            // 
            // btnLed6
            // 
            this.btnLed6.BackColor = System.Drawing.Color.DarkGray;
            this.btnLed6.Location = new System.Drawing.Point(137, 92);
            this.btnLed6.Name = "btnLed6";
            this.btnLed6.Size = new System.Drawing.Size(27, 23);
            this.btnLed6.TabIndex = 2;
            this.btnLed6.Text = "6";
            this.btnLed6.UseVisualStyleBackColor = false;
            this.btnLed6.Click += new System.EventHandler(this.btnLed6_Click);
            // 
            // btnLed5
            // 
            this.btnLed5.BackColor = System.Drawing.Color.DarkGray;
            this.btnLed5.Location = new System.Drawing.Point(128, 65);
            this.btnLed5.Name = "btnLed5";
            this.btnLed5.Size = new System.Drawing.Size(27, 23);
            this.btnLed5.TabIndex = 2;
            this.btnLed5.Text = "5";
            this.btnLed5.UseVisualStyleBackColor = false;
            this.btnLed5.Click += new System.EventHandler(this.btnLed5_Click);
            // 
            // btnLed4
            // 
            this.btnLed4.BackColor = System.Drawing.Color.DarkGray;
            this.btnLed4.Location = new System.Drawing.Point(104, 41);
            this.btnLed4.Name = "btnLed4";
            this.btnLed4.Size = new System.Drawing.Size(27, 23);
            this.btnLed4.TabIndex = 2;
            this.btnLed4.Text = "4";
            this.btnLed4.UseVisualStyleBackColor = false;
            this.btnLed4.Click += new System.EventHandler(this.btnLed4_Click);
            // 
            // btnLed10
            // 
            this.btnLed10.BackColor = System.Drawing.Color.DarkGray;
            this.btnLed10.Location = new System.Drawing.Point(48, 143);
            this.btnLed10.Name = "btnLed10";
            this.btnLed10.Size = new System.Drawing.Size(27, 23);
            this.btnLed10.TabIndex = 2;
            this.btnLed10.Text = "10";
            this.btnLed10.UseVisualStyleBackColor = false;
            this.btnLed10.Click += new System.EventHandler(this.btnLed10_Click);
            // 
            // btnLed9
            // 
            this.btnLed9.BackColor = System.Drawing.Color.DarkGray;
            this.btnLed9.Location = new System.Drawing.Point(76, 154);
            this.btnLed9.Name = "btnLed9";
            this.btnLed9.Size = new System.Drawing.Size(27, 23);
            this.btnLed9.TabIndex = 2;
            this.btnLed9.Text = "9";
            this.btnLed9.UseVisualStyleBackColor = false;
            this.btnLed9.Click += new System.EventHandler(this.btnLed9_Click);
            // 
            // btnLed8
            // 
            this.btnLed8.BackColor = System.Drawing.Color.DarkGray;
            this.btnLed8.Location = new System.Drawing.Point(104, 143);
            this.btnLed8.Name = "btnLed8";
            this.btnLed8.Size = new System.Drawing.Size(27, 23);
            this.btnLed8.TabIndex = 2;
            this.btnLed8.Text = "8";
            this.btnLed8.UseVisualStyleBackColor = false;
            this.btnLed8.Click += new System.EventHandler(this.btnLed8_Click);
            // 
            // btnLed15
            // 
            this.btnLed15.BackColor = System.Drawing.Color.DarkGray;
            this.btnLed15.Location = new System.Drawing.Point(76, 92);
            this.btnLed15.Name = "btnLed15";
            this.btnLed15.Size = new System.Drawing.Size(27, 23);
            this.btnLed15.TabIndex = 2;
            this.btnLed15.Text = "15";
            this.btnLed15.UseVisualStyleBackColor = false;
            this.btnLed15.Click += new System.EventHandler(this.btnLed15_Click);
            // 
            // btnLed14
            // 
            this.btnLed14.BackColor = System.Drawing.Color.DarkGray;
            this.btnLed14.Location = new System.Drawing.Point(48, 42);
            this.btnLed14.Name = "btnLed14";
            this.btnLed14.Size = new System.Drawing.Size(27, 23);
            this.btnLed14.TabIndex = 2;
            this.btnLed14.Text = "14";
            this.btnLed14.UseVisualStyleBackColor = false;
            this.btnLed14.Click += new System.EventHandler(this.btnLed14_Click);
            // 
            // btnLed13
            // 
            this.btnLed13.BackColor = System.Drawing.Color.DarkGray;
            this.btnLed13.Location = new System.Drawing.Point(25, 65);
            this.btnLed13.Name = "btnLed13";
            this.btnLed13.Size = new System.Drawing.Size(27, 23);
            this.btnLed13.TabIndex = 2;
            this.btnLed13.Text = "13";
            this.btnLed13.UseVisualStyleBackColor = false;
            this.btnLed13.Click += new System.EventHandler(this.btnLed13_Click);
            // 
            // btnLed12
            // 
            this.btnLed12.BackColor = System.Drawing.Color.DarkGray;
            this.btnLed12.Location = new System.Drawing.Point(15, 92);
            this.btnLed12.Name = "btnLed12";
            this.btnLed12.Size = new System.Drawing.Size(27, 23);
            this.btnLed12.TabIndex = 2;
            this.btnLed12.Text = "12";
            this.btnLed12.UseVisualStyleBackColor = false;
            this.btnLed12.Click += new System.EventHandler(this.btnLed12_Click);
            // 
            // btnLed11
            // 
            this.btnLed11.BackColor = System.Drawing.Color.DarkGray;
            this.btnLed11.Location = new System.Drawing.Point(25, 119);
            this.btnLed11.Name = "btnLed11";
            this.btnLed11.Size = new System.Drawing.Size(27, 23);
            this.btnLed11.TabIndex = 2;
            this.btnLed11.Text = "11";
            this.btnLed11.UseVisualStyleBackColor = false;
            this.btnLed11.Click += new System.EventHandler(this.btnLed11_Click);
            // 
            // btnLed7
            // 
            this.btnLed7.BackColor = System.Drawing.Color.DarkGray;
            this.btnLed7.Location = new System.Drawing.Point(128, 119);
            this.btnLed7.Name = "btnLed7";
            this.btnLed7.Size = new System.Drawing.Size(27, 23);
            this.btnLed7.TabIndex = 2;
            this.btnLed7.Text = "7";
            this.btnLed7.UseVisualStyleBackColor = false;
            this.btnLed7.Click += new System.EventHandler(this.btnLed7_Click);
            // 
            // btnLed3
            // 
            this.btnLed3.BackColor = System.Drawing.Color.DarkGray;
            this.btnLed3.Location = new System.Drawing.Point(76, 31);
            this.btnLed3.Name = "btnLed3";
            this.btnLed3.Size = new System.Drawing.Size(27, 23);
            this.btnLed3.TabIndex = 2;
            this.btnLed3.Text = "3";
            this.btnLed3.UseVisualStyleBackColor = false;
            this.btnLed3.Click += new System.EventHandler(this.btnLed3_Click);
            // 
            // tabPageRaw
            // 
            this.tabPageRaw.Controls.Add(this.txtAppMainLog);
            this.tabPageRaw.Location = new System.Drawing.Point(4, 22);
            this.tabPageRaw.Name = "tabPageRaw";
            this.tabPageRaw.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageRaw.Size = new System.Drawing.Size(390, 292);
            this.tabPageRaw.TabIndex = 1;
            this.tabPageRaw.Text = "Raw data Log";
            this.tabPageRaw.UseVisualStyleBackColor = true;
            // 
            // txtAppMainLog
            // 
            this.txtAppMainLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAppMainLog.Location = new System.Drawing.Point(3, 3);
            this.txtAppMainLog.Multiline = true;
            this.txtAppMainLog.Name = "txtAppMainLog";
            this.txtAppMainLog.ReadOnly = true;
            this.txtAppMainLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtAppMainLog.Size = new System.Drawing.Size(384, 286);
            this.txtAppMainLog.TabIndex = 0;
            // 
            // tabPageError
            // 
            this.tabPageError.Controls.Add(this.groupBoxUartError);
            this.tabPageError.Controls.Add(this.groupBoxMsgError);
            this.tabPageError.Location = new System.Drawing.Point(4, 22);
            this.tabPageError.Name = "tabPageError";
            this.tabPageError.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageError.Size = new System.Drawing.Size(390, 292);
            this.tabPageError.TabIndex = 2;
            this.tabPageError.Text = "Error Test";
            this.tabPageError.UseVisualStyleBackColor = true;
            // 
            // groupBoxUartError
            // 
            this.groupBoxUartError.Controls.Add(this.btnOverrun);
            this.groupBoxUartError.Controls.Add(this.btnFramingErr);
            this.groupBoxUartError.Controls.Add(this.btnParityErr);
            this.groupBoxUartError.Location = new System.Drawing.Point(8, 238);
            this.groupBoxUartError.Name = "groupBoxUartError";
            this.groupBoxUartError.Size = new System.Drawing.Size(373, 46);
            this.groupBoxUartError.TabIndex = 1;
            this.groupBoxUartError.TabStop = false;
            this.groupBoxUartError.Text = "Generate UART Error";
            // 
            // btnOverrun
            // 
            this.btnOverrun.Location = new System.Drawing.Point(168, 16);
            this.btnOverrun.Name = "btnOverrun";
            this.btnOverrun.Size = new System.Drawing.Size(75, 23);
            this.btnOverrun.TabIndex = 2;
            this.btnOverrun.Text = "Overrun Err";
            this.btnOverrun.UseVisualStyleBackColor = true;
            this.btnOverrun.Click += new System.EventHandler(this.btnOverrun_Click);
            // 
            // btnFramingErr
            // 
            this.btnFramingErr.Location = new System.Drawing.Point(87, 16);
            this.btnFramingErr.Name = "btnFramingErr";
            this.btnFramingErr.Size = new System.Drawing.Size(75, 23);
            this.btnFramingErr.TabIndex = 1;
            this.btnFramingErr.Text = "Framing Err";
            this.btnFramingErr.UseVisualStyleBackColor = true;
            this.btnFramingErr.Click += new System.EventHandler(this.btnFramingErr_Click);
            // 
            // btnParityErr
            // 
            this.btnParityErr.Location = new System.Drawing.Point(6, 16);
            this.btnParityErr.Name = "btnParityErr";
            this.btnParityErr.Size = new System.Drawing.Size(75, 23);
            this.btnParityErr.TabIndex = 0;
            this.btnParityErr.Text = "Parity Err";
            this.btnParityErr.UseVisualStyleBackColor = true;
            this.btnParityErr.Click += new System.EventHandler(this.btnParityErr_Click);
            // 
            // groupBoxMsgError
            // 
            this.groupBoxMsgError.Controls.Add(this.btnGenAscii);
            this.groupBoxMsgError.Controls.Add(this.btnGenMsgForInv);
            this.groupBoxMsgError.Controls.Add(this.btnGenMsgLenInv);
            this.groupBoxMsgError.Controls.Add(this.btnGenLcdContInv);
            this.groupBoxMsgError.Controls.Add(this.btnGenLcdLineInv);
            this.groupBoxMsgError.Controls.Add(this.btnGenLedStaInv);
            this.groupBoxMsgError.Controls.Add(this.btnGenLedNoInv);
            this.groupBoxMsgError.Location = new System.Drawing.Point(8, 6);
            this.groupBoxMsgError.Name = "groupBoxMsgError";
            this.groupBoxMsgError.Size = new System.Drawing.Size(374, 226);
            this.groupBoxMsgError.TabIndex = 0;
            this.groupBoxMsgError.TabStop = false;
            this.groupBoxMsgError.Text = "Generate Message Error";
            // 
            // btnGenAscii
            // 
            this.btnGenAscii.Location = new System.Drawing.Point(6, 193);
            this.btnGenAscii.Name = "btnGenAscii";
            this.btnGenAscii.Size = new System.Drawing.Size(362, 23);
            this.btnGenAscii.TabIndex = 6;
            this.btnGenAscii.Text = "Generate ASCII Table Stream";
            this.btnGenAscii.UseVisualStyleBackColor = true;
            this.btnGenAscii.Click += new System.EventHandler(this.btnGenAscii_Click);
            // 
            // btnGenMsgForInv
            // 
            this.btnGenMsgForInv.Location = new System.Drawing.Point(6, 164);
            this.btnGenMsgForInv.Name = "btnGenMsgForInv";
            this.btnGenMsgForInv.Size = new System.Drawing.Size(362, 23);
            this.btnGenMsgForInv.TabIndex = 5;
            this.btnGenMsgForInv.Text = "Generate Invalid Format Message";
            this.btnGenMsgForInv.UseVisualStyleBackColor = true;
            this.btnGenMsgForInv.Click += new System.EventHandler(this.btnGenMsgForInv_Click);
            // 
            // btnGenMsgLenInv
            // 
            this.btnGenMsgLenInv.Location = new System.Drawing.Point(6, 135);
            this.btnGenMsgLenInv.Name = "btnGenMsgLenInv";
            this.btnGenMsgLenInv.Size = new System.Drawing.Size(362, 23);
            this.btnGenMsgLenInv.TabIndex = 4;
            this.btnGenMsgLenInv.Text = "Generate Invalid Length Message";
            this.btnGenMsgLenInv.UseVisualStyleBackColor = true;
            this.btnGenMsgLenInv.Click += new System.EventHandler(this.btnGenMsgLenInv_Click);
            // 
            // btnGenLcdContInv
            // 
            this.btnGenLcdContInv.Location = new System.Drawing.Point(6, 106);
            this.btnGenLcdContInv.Name = "btnGenLcdContInv";
            this.btnGenLcdContInv.Size = new System.Drawing.Size(362, 23);
            this.btnGenLcdContInv.TabIndex = 3;
            this.btnGenLcdContInv.Text = "Generate Invalid LCD Content Message";
            this.btnGenLcdContInv.UseVisualStyleBackColor = true;
            this.btnGenLcdContInv.Click += new System.EventHandler(this.btnGenLcdContInv_Click);
            // 
            // btnGenLcdLineInv
            // 
            this.btnGenLcdLineInv.Location = new System.Drawing.Point(6, 77);
            this.btnGenLcdLineInv.Name = "btnGenLcdLineInv";
            this.btnGenLcdLineInv.Size = new System.Drawing.Size(362, 23);
            this.btnGenLcdLineInv.TabIndex = 2;
            this.btnGenLcdLineInv.Text = "Generate Invalid LCD Line Message";
            this.btnGenLcdLineInv.UseVisualStyleBackColor = true;
            this.btnGenLcdLineInv.Click += new System.EventHandler(this.btnGenLcdLineInv_Click);
            // 
            // btnGenLedStaInv
            // 
            this.btnGenLedStaInv.Location = new System.Drawing.Point(6, 48);
            this.btnGenLedStaInv.Name = "btnGenLedStaInv";
            this.btnGenLedStaInv.Size = new System.Drawing.Size(362, 23);
            this.btnGenLedStaInv.TabIndex = 1;
            this.btnGenLedStaInv.Text = "Generate Invalid LED State Value Message";
            this.btnGenLedStaInv.UseVisualStyleBackColor = true;
            this.btnGenLedStaInv.Click += new System.EventHandler(this.btnGenLedStaInv_Click);
            // 
            // btnGenLedNoInv
            // 
            this.btnGenLedNoInv.Location = new System.Drawing.Point(6, 19);
            this.btnGenLedNoInv.Name = "btnGenLedNoInv";
            this.btnGenLedNoInv.Size = new System.Drawing.Size(362, 23);
            this.btnGenLedNoInv.TabIndex = 0;
            this.btnGenLedNoInv.Text = "Generate Invalid LED No. Message";
            this.btnGenLedNoInv.UseVisualStyleBackColor = true;
            this.btnGenLedNoInv.Click += new System.EventHandler(this.btnGenLedNoInv_Click);
            // 
            // AppMainView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(398, 340);
            this.Controls.Add(this.tabControlAppMain);
            this.Controls.Add(this.stsTripAppMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "AppMainView";
            this.Text = "Communication Sample [----]";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AppMainView_FormClosing);
            this.stsTripAppMain.ResumeLayout(false);
            this.stsTripAppMain.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabControlAppMain.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBoxAnalog.ResumeLayout(false);
            this.groupBoxAnalog.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarAnalog)).EndInit();
            this.groupBoxLed.ResumeLayout(false);
            this.tabPageRaw.ResumeLayout(false);
            this.tabPageRaw.PerformLayout();
            this.tabPageError.ResumeLayout(false);
            this.groupBoxUartError.ResumeLayout(false);
            this.groupBoxMsgError.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.StatusStrip stsTripAppMain;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusPortName;
        private System.Windows.Forms.ImageList imgPortConnect;
        private System.Windows.Forms.Timer timerAppMain;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusPortStatus;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnAppMainLcdSend;
        private System.Windows.Forms.TextBox txtAppMainLcd;
        private System.Windows.Forms.TabControl tabControlAppMain;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPageRaw;
        private System.Windows.Forms.TextBox txtAppMainLog;
        private System.Windows.Forms.TrackBar trackBarAnalog;
        private System.Windows.Forms.GroupBox groupBoxLed;
        private System.Windows.Forms.Button btnLed6;
        private System.Windows.Forms.Button btnLed5;
        private System.Windows.Forms.Button btnLed4;
        private System.Windows.Forms.Button btnLed10;
        private System.Windows.Forms.Button btnLed9;
        private System.Windows.Forms.Button btnLed8;
        private System.Windows.Forms.Button btnLed15;
        private System.Windows.Forms.Button btnLed14;
        private System.Windows.Forms.Button btnLed13;
        private System.Windows.Forms.Button btnLed12;
        private System.Windows.Forms.Button btnLed11;
        private System.Windows.Forms.Button btnLed7;
        private System.Windows.Forms.Button btnLed3;
        private System.Windows.Forms.Label lblAnalog;
        private System.Windows.Forms.GroupBox groupBoxAnalog;
        private System.Windows.Forms.TabPage tabPageError;
        private System.Windows.Forms.GroupBox groupBoxUartError;
        private System.Windows.Forms.Button btnOverrun;
        private System.Windows.Forms.Button btnFramingErr;
        private System.Windows.Forms.Button btnParityErr;
        private System.Windows.Forms.GroupBox groupBoxMsgError;
        private System.Windows.Forms.Button btnGenLedNoInv;
        private System.Windows.Forms.Button btnGenLedStaInv;
        private System.Windows.Forms.Button btnGenAscii;
        private System.Windows.Forms.Button btnGenMsgForInv;
        private System.Windows.Forms.Button btnGenMsgLenInv;
        private System.Windows.Forms.Button btnGenLcdContInv;
        private System.Windows.Forms.Button btnGenLcdLineInv;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelClearlog;

    }
}
