namespace HartCalibration
{
    partial class MainForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBoxCalibrateTemperature = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnGetRawValue = new System.Windows.Forms.Button();
            this.btnCalcTemp = new System.Windows.Forms.Button();
            this.dataGridViewControlValues = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radioButtonTemperature = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.radioButtonThermoPair = new System.Windows.Forms.RadioButton();
            this.radioButtonCompensation = new System.Windows.Forms.RadioButton();
            this.radioButtonResistance = new System.Windows.Forms.RadioButton();
            this.numericUpDownControl = new System.Windows.Forms.NumericUpDown();
            this.groupBoxCalibratePressureNonLinear = new System.Windows.Forms.GroupBox();
            this.btnRADC5 = new System.Windows.Forms.Button();
            this.tbAdc5 = new System.Windows.Forms.TextBox();
            this.tbData5 = new System.Windows.Forms.TextBox();
            this.btnCalc = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.btnRADC4 = new System.Windows.Forms.Button();
            this.btnRADC3 = new System.Windows.Forms.Button();
            this.btnRADC2 = new System.Windows.Forms.Button();
            this.btnRADC = new System.Windows.Forms.Button();
            this.tbAdc4 = new System.Windows.Forms.TextBox();
            this.tbAdc3 = new System.Windows.Forms.TextBox();
            this.tbAdc2 = new System.Windows.Forms.TextBox();
            this.tbAdc1 = new System.Windows.Forms.TextBox();
            this.tbData4 = new System.Windows.Forms.TextBox();
            this.tbData3 = new System.Windows.Forms.TextBox();
            this.tbData2 = new System.Windows.Forms.TextBox();
            this.tbData1 = new System.Windows.Forms.TextBox();
            this.groupBoxInfoDevice = new System.Windows.Forms.GroupBox();
            this.labelDeviceType = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxHardVer = new System.Windows.Forms.TextBox();
            this.textBoxSoftVer = new System.Windows.Forms.TextBox();
            this.textBoxHID = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.comboBoxHartAdress = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.labelComPort = new System.Windows.Forms.Label();
            this.comboBoxComPorts = new System.Windows.Forms.ComboBox();
            this.buttonConnect = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusCommandsCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dataGridViewParams = new System.Windows.Forms.DataGridView();
            this.ИмяColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ТипColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.КоличествоБайтColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ЗначениеColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.checkBoxAutoUpdate = new System.Windows.Forms.CheckBox();
            this.textBoxMaxSensor = new System.Windows.Forms.TextBox();
            this.textBoxMinSensor = new System.Windows.Forms.TextBox();
            this.textBoxSorce = new System.Windows.Forms.TextBox();
            this.textBoxPercent = new System.Windows.Forms.TextBox();
            this.textBoxValue = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.labelValueType = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.buttonSetDefaultSource = new System.Windows.Forms.Button();
            this.buttonSaveSource = new System.Windows.Forms.Button();
            this.buttonCalibSource = new System.Windows.Forms.Button();
            this.textBoxRealSource = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.buttonSetReset = new System.Windows.Forms.Button();
            this.buttonSet100 = new System.Windows.Forms.Button();
            this.buttonSet75 = new System.Windows.Forms.Button();
            this.buttonSet50 = new System.Windows.Forms.Button();
            this.buttonSet25 = new System.Windows.Forms.Button();
            this.buttonSet0 = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.buttonSetZero = new System.Windows.Forms.Button();
            this.groupBox_MinMaxCalib = new System.Windows.Forms.GroupBox();
            this.buttonAdjustHight = new System.Windows.Forms.Button();
            this.buttonAdjustLow = new System.Windows.Forms.Button();
            this.btn_ResetCorrection = new System.Windows.Forms.Button();
            this.btn_CalcAndWrite = new System.Windows.Forms.Button();
            this.label29 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.btn_ReadRawTemp20 = new System.Windows.Forms.Button();
            this.btn_ReadRawTemp4 = new System.Windows.Forms.Button();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.textBox_Etalon4 = new System.Windows.Forms.TextBox();
            this.textBox_Raw20 = new System.Windows.Forms.TextBox();
            this.textBox_Etalon20 = new System.Windows.Forms.TextBox();
            this.textBox_Raw4 = new System.Windows.Forms.TextBox();
            this.buttonWritePollingAddr = new System.Windows.Forms.Button();
            this.buttonSetAssemblyNum = new System.Windows.Forms.Button();
            this.buttonResetDevice = new System.Windows.Forms.Button();
            this.buttonSetMinValue = new System.Windows.Forms.Button();
            this.buttonSetMaxValue = new System.Windows.Forms.Button();
            this.label22 = new System.Windows.Forms.Label();
            this.comboBoxPollingAddres = new System.Windows.Forms.ComboBox();
            this.textBoxAssemblyNum = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.buttonReset2Factory = new System.Windows.Forms.Button();
            this.numericUpDownPercentCutoff = new System.Windows.Forms.NumericUpDown();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.comboBoxOutputType = new System.Windows.Forms.ComboBox();
            this.textBoxDempfer = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textBoxMaxValue = new System.Windows.Forms.TextBox();
            this.comboBoxSensorType = new System.Windows.Forms.ComboBox();
            this.textBoxMinValue = new System.Windows.Forms.TextBox();
            this.buttonSaveSettings = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.buttonCheckCRC = new System.Windows.Forms.Button();
            this.buttonReadSettings = new System.Windows.Forms.Button();
            this.toolStripQuickButtons = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonOpenParams = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonReadAttr = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonWrite2Factory = new System.Windows.Forms.ToolStripButton();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.таблицаТиповBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.typesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.types = new HartCalibration.Types();
            this.timerAutoUpdate = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBoxCalibrateTemperature.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewControlValues)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownControl)).BeginInit();
            this.groupBoxCalibratePressureNonLinear.SuspendLayout();
            this.groupBoxInfoDevice.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewParams)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox_MinMaxCalib.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPercentCutoff)).BeginInit();
            this.toolStripQuickButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.таблицаТиповBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.typesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.types)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.groupBoxCalibrateTemperature);
            this.splitContainer1.Panel1.Controls.Add(this.groupBoxCalibratePressureNonLinear);
            this.splitContainer1.Panel1.Controls.Add(this.groupBoxInfoDevice);
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.statusStrip1);
            this.splitContainer1.Panel2.Controls.Add(this.tabControl1);
            this.splitContainer1.Panel2.Controls.Add(this.toolStripQuickButtons);
            this.splitContainer1.Size = new System.Drawing.Size(948, 787);
            this.splitContainer1.SplitterDistance = 221;
            this.splitContainer1.TabIndex = 0;
            // 
            // groupBoxCalibrateTemperature
            // 
            this.groupBoxCalibrateTemperature.Controls.Add(this.panel2);
            this.groupBoxCalibrateTemperature.Controls.Add(this.dataGridViewControlValues);
            this.groupBoxCalibrateTemperature.Controls.Add(this.panel1);
            this.groupBoxCalibrateTemperature.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxCalibrateTemperature.Location = new System.Drawing.Point(0, 459);
            this.groupBoxCalibrateTemperature.Name = "groupBoxCalibrateTemperature";
            this.groupBoxCalibrateTemperature.Size = new System.Drawing.Size(221, 328);
            this.groupBoxCalibrateTemperature.TabIndex = 3;
            this.groupBoxCalibrateTemperature.TabStop = false;
            this.groupBoxCalibrateTemperature.Text = "Калибровка датчиков температуры";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnGetRawValue);
            this.panel2.Controls.Add(this.btnCalcTemp);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(3, 297);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(215, 28);
            this.panel2.TabIndex = 7;
            // 
            // btnGetRawValue
            // 
            this.btnGetRawValue.Location = new System.Drawing.Point(140, 3);
            this.btnGetRawValue.Name = "btnGetRawValue";
            this.btnGetRawValue.Size = new System.Drawing.Size(75, 23);
            this.btnGetRawValue.TabIndex = 1;
            this.btnGetRawValue.Text = "Считать";
            this.btnGetRawValue.UseVisualStyleBackColor = true;
            this.btnGetRawValue.Click += new System.EventHandler(this.btnGetRawValue_Click);
            // 
            // btnCalcTemp
            // 
            this.btnCalcTemp.Location = new System.Drawing.Point(3, 4);
            this.btnCalcTemp.Name = "btnCalcTemp";
            this.btnCalcTemp.Size = new System.Drawing.Size(70, 23);
            this.btnCalcTemp.TabIndex = 0;
            this.btnCalcTemp.Text = "Расчитать и записать";
            this.btnCalcTemp.UseVisualStyleBackColor = true;
            this.btnCalcTemp.Click += new System.EventHandler(this.btnCalcTemp_Click);
            // 
            // dataGridViewControlValues
            // 
            this.dataGridViewControlValues.AllowUserToAddRows = false;
            this.dataGridViewControlValues.AllowUserToDeleteRows = false;
            this.dataGridViewControlValues.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewControlValues.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewControlValues.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2});
            this.dataGridViewControlValues.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewControlValues.Location = new System.Drawing.Point(3, 137);
            this.dataGridViewControlValues.Name = "dataGridViewControlValues";
            this.dataGridViewControlValues.RowHeadersVisible = false;
            this.dataGridViewControlValues.Size = new System.Drawing.Size(215, 188);
            this.dataGridViewControlValues.TabIndex = 6;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Эталон";
            this.Column1.Name = "Column1";
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Измеренное";
            this.Column2.Name = "Column2";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radioButtonTemperature);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.radioButtonThermoPair);
            this.panel1.Controls.Add(this.radioButtonCompensation);
            this.panel1.Controls.Add(this.radioButtonResistance);
            this.panel1.Controls.Add(this.numericUpDownControl);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 16);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(215, 121);
            this.panel1.TabIndex = 5;
            // 
            // radioButtonTemperature
            // 
            this.radioButtonTemperature.AutoSize = true;
            this.radioButtonTemperature.Location = new System.Drawing.Point(9, 72);
            this.radioButtonTemperature.Name = "radioButtonTemperature";
            this.radioButtonTemperature.Size = new System.Drawing.Size(150, 17);
            this.radioButtonTemperature.TabIndex = 5;
            this.radioButtonTemperature.TabStop = true;
            this.radioButtonTemperature.Text = "Коррекция температуры";
            this.radioButtonTemperature.UseVisualStyleBackColor = true;
            this.radioButtonTemperature.Click += new System.EventHandler(this.radioButtonTemperature_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(54, 95);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(72, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Кол-во точек";
            // 
            // radioButtonThermoPair
            // 
            this.radioButtonThermoPair.AutoSize = true;
            this.radioButtonThermoPair.Location = new System.Drawing.Point(9, 3);
            this.radioButtonThermoPair.Name = "radioButtonThermoPair";
            this.radioButtonThermoPair.Size = new System.Drawing.Size(82, 17);
            this.radioButtonThermoPair.TabIndex = 0;
            this.radioButtonThermoPair.TabStop = true;
            this.radioButtonThermoPair.Text = "Термопара";
            this.radioButtonThermoPair.UseVisualStyleBackColor = true;
            this.radioButtonThermoPair.Click += new System.EventHandler(this.radioButtonThermoPair_Click);
            // 
            // radioButtonCompensation
            // 
            this.radioButtonCompensation.AutoSize = true;
            this.radioButtonCompensation.Location = new System.Drawing.Point(9, 26);
            this.radioButtonCompensation.Name = "radioButtonCompensation";
            this.radioButtonCompensation.Size = new System.Drawing.Size(174, 17);
            this.radioButtonCompensation.TabIndex = 1;
            this.radioButtonCompensation.TabStop = true;
            this.radioButtonCompensation.Text = "Сопротивление компенсации";
            this.radioButtonCompensation.UseVisualStyleBackColor = true;
            this.radioButtonCompensation.Click += new System.EventHandler(this.radioButtonCompensation_Click);
            // 
            // radioButtonResistance
            // 
            this.radioButtonResistance.AutoSize = true;
            this.radioButtonResistance.Location = new System.Drawing.Point(9, 49);
            this.radioButtonResistance.Name = "radioButtonResistance";
            this.radioButtonResistance.Size = new System.Drawing.Size(103, 17);
            this.radioButtonResistance.TabIndex = 2;
            this.radioButtonResistance.TabStop = true;
            this.radioButtonResistance.Text = "Сопротивление";
            this.radioButtonResistance.UseVisualStyleBackColor = true;
            this.radioButtonResistance.Click += new System.EventHandler(this.radioButtonResistance_Click);
            // 
            // numericUpDownControl
            // 
            this.numericUpDownControl.Location = new System.Drawing.Point(9, 95);
            this.numericUpDownControl.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numericUpDownControl.Name = "numericUpDownControl";
            this.numericUpDownControl.Size = new System.Drawing.Size(39, 20);
            this.numericUpDownControl.TabIndex = 3;
            this.numericUpDownControl.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numericUpDownControl.ValueChanged += new System.EventHandler(this.numericUpDownControl_ValueChanged);
            // 
            // groupBoxCalibratePressureNonLinear
            // 
            this.groupBoxCalibratePressureNonLinear.Controls.Add(this.btnRADC5);
            this.groupBoxCalibratePressureNonLinear.Controls.Add(this.tbAdc5);
            this.groupBoxCalibratePressureNonLinear.Controls.Add(this.tbData5);
            this.groupBoxCalibratePressureNonLinear.Controls.Add(this.btnCalc);
            this.groupBoxCalibratePressureNonLinear.Controls.Add(this.label7);
            this.groupBoxCalibratePressureNonLinear.Controls.Add(this.label6);
            this.groupBoxCalibratePressureNonLinear.Controls.Add(this.btnRADC4);
            this.groupBoxCalibratePressureNonLinear.Controls.Add(this.btnRADC3);
            this.groupBoxCalibratePressureNonLinear.Controls.Add(this.btnRADC2);
            this.groupBoxCalibratePressureNonLinear.Controls.Add(this.btnRADC);
            this.groupBoxCalibratePressureNonLinear.Controls.Add(this.tbAdc4);
            this.groupBoxCalibratePressureNonLinear.Controls.Add(this.tbAdc3);
            this.groupBoxCalibratePressureNonLinear.Controls.Add(this.tbAdc2);
            this.groupBoxCalibratePressureNonLinear.Controls.Add(this.tbAdc1);
            this.groupBoxCalibratePressureNonLinear.Controls.Add(this.tbData4);
            this.groupBoxCalibratePressureNonLinear.Controls.Add(this.tbData3);
            this.groupBoxCalibratePressureNonLinear.Controls.Add(this.tbData2);
            this.groupBoxCalibratePressureNonLinear.Controls.Add(this.tbData1);
            this.groupBoxCalibratePressureNonLinear.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxCalibratePressureNonLinear.Location = new System.Drawing.Point(0, 234);
            this.groupBoxCalibratePressureNonLinear.Name = "groupBoxCalibratePressureNonLinear";
            this.groupBoxCalibratePressureNonLinear.Size = new System.Drawing.Size(221, 225);
            this.groupBoxCalibratePressureNonLinear.TabIndex = 2;
            this.groupBoxCalibratePressureNonLinear.TabStop = false;
            this.groupBoxCalibratePressureNonLinear.Text = "Нелинейная калибровка давления";
            // 
            // btnRADC5
            // 
            this.btnRADC5.Location = new System.Drawing.Point(172, 161);
            this.btnRADC5.Name = "btnRADC5";
            this.btnRADC5.Size = new System.Drawing.Size(25, 23);
            this.btnRADC5.TabIndex = 17;
            this.btnRADC5.Tag = "5";
            this.btnRADC5.Text = "R";
            this.btnRADC5.UseVisualStyleBackColor = true;
            // 
            // tbAdc5
            // 
            this.tbAdc5.Location = new System.Drawing.Point(88, 161);
            this.tbAdc5.Name = "tbAdc5";
            this.tbAdc5.Size = new System.Drawing.Size(64, 20);
            this.tbAdc5.TabIndex = 16;
            this.tbAdc5.Text = "0";
            // 
            // tbData5
            // 
            this.tbData5.Location = new System.Drawing.Point(12, 161);
            this.tbData5.Name = "tbData5";
            this.tbData5.Size = new System.Drawing.Size(70, 20);
            this.tbData5.TabIndex = 15;
            // 
            // btnCalc
            // 
            this.btnCalc.Location = new System.Drawing.Point(39, 192);
            this.btnCalc.Name = "btnCalc";
            this.btnCalc.Size = new System.Drawing.Size(147, 23);
            this.btnCalc.TabIndex = 14;
            this.btnCalc.Text = "Расчитать и записать";
            this.btnCalc.UseVisualStyleBackColor = true;
            this.btnCalc.Click += new System.EventHandler(this.btnCalc_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(106, 37);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(30, 13);
            this.label7.TabIndex = 13;
            this.label7.Text = "АЦП";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(15, 24);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(58, 26);
            this.label6.TabIndex = 12;
            this.label6.Text = "Давление\r\n   (кПа)";
            // 
            // btnRADC4
            // 
            this.btnRADC4.Location = new System.Drawing.Point(172, 135);
            this.btnRADC4.Name = "btnRADC4";
            this.btnRADC4.Size = new System.Drawing.Size(25, 23);
            this.btnRADC4.TabIndex = 11;
            this.btnRADC4.Tag = "4";
            this.btnRADC4.Text = "R";
            this.btnRADC4.UseVisualStyleBackColor = true;
            // 
            // btnRADC3
            // 
            this.btnRADC3.Location = new System.Drawing.Point(172, 108);
            this.btnRADC3.Name = "btnRADC3";
            this.btnRADC3.Size = new System.Drawing.Size(25, 23);
            this.btnRADC3.TabIndex = 10;
            this.btnRADC3.Tag = "3";
            this.btnRADC3.Text = "R";
            this.btnRADC3.UseVisualStyleBackColor = true;
            // 
            // btnRADC2
            // 
            this.btnRADC2.Location = new System.Drawing.Point(172, 83);
            this.btnRADC2.Name = "btnRADC2";
            this.btnRADC2.Size = new System.Drawing.Size(25, 23);
            this.btnRADC2.TabIndex = 9;
            this.btnRADC2.Tag = "2";
            this.btnRADC2.Text = "R";
            this.btnRADC2.UseVisualStyleBackColor = true;
            // 
            // btnRADC
            // 
            this.btnRADC.Location = new System.Drawing.Point(172, 54);
            this.btnRADC.Name = "btnRADC";
            this.btnRADC.Size = new System.Drawing.Size(25, 23);
            this.btnRADC.TabIndex = 8;
            this.btnRADC.Tag = "1";
            this.btnRADC.Text = "R";
            this.btnRADC.UseVisualStyleBackColor = true;
            // 
            // tbAdc4
            // 
            this.tbAdc4.Location = new System.Drawing.Point(89, 135);
            this.tbAdc4.Name = "tbAdc4";
            this.tbAdc4.Size = new System.Drawing.Size(64, 20);
            this.tbAdc4.TabIndex = 7;
            this.tbAdc4.Text = "0";
            // 
            // tbAdc3
            // 
            this.tbAdc3.Location = new System.Drawing.Point(89, 108);
            this.tbAdc3.Name = "tbAdc3";
            this.tbAdc3.Size = new System.Drawing.Size(64, 20);
            this.tbAdc3.TabIndex = 6;
            this.tbAdc3.Text = "0";
            // 
            // tbAdc2
            // 
            this.tbAdc2.Location = new System.Drawing.Point(89, 82);
            this.tbAdc2.Name = "tbAdc2";
            this.tbAdc2.Size = new System.Drawing.Size(64, 20);
            this.tbAdc2.TabIndex = 5;
            this.tbAdc2.Text = "0";
            // 
            // tbAdc1
            // 
            this.tbAdc1.Location = new System.Drawing.Point(89, 55);
            this.tbAdc1.Name = "tbAdc1";
            this.tbAdc1.Size = new System.Drawing.Size(64, 20);
            this.tbAdc1.TabIndex = 4;
            this.tbAdc1.Text = "0";
            // 
            // tbData4
            // 
            this.tbData4.Location = new System.Drawing.Point(13, 135);
            this.tbData4.Name = "tbData4";
            this.tbData4.Size = new System.Drawing.Size(70, 20);
            this.tbData4.TabIndex = 3;
            // 
            // tbData3
            // 
            this.tbData3.Location = new System.Drawing.Point(12, 108);
            this.tbData3.Name = "tbData3";
            this.tbData3.Size = new System.Drawing.Size(70, 20);
            this.tbData3.TabIndex = 2;
            // 
            // tbData2
            // 
            this.tbData2.Location = new System.Drawing.Point(13, 82);
            this.tbData2.Name = "tbData2";
            this.tbData2.Size = new System.Drawing.Size(70, 20);
            this.tbData2.TabIndex = 1;
            // 
            // tbData1
            // 
            this.tbData1.Location = new System.Drawing.Point(12, 56);
            this.tbData1.Name = "tbData1";
            this.tbData1.Size = new System.Drawing.Size(70, 20);
            this.tbData1.TabIndex = 0;
            // 
            // groupBoxInfoDevice
            // 
            this.groupBoxInfoDevice.Controls.Add(this.labelDeviceType);
            this.groupBoxInfoDevice.Controls.Add(this.label5);
            this.groupBoxInfoDevice.Controls.Add(this.textBoxHardVer);
            this.groupBoxInfoDevice.Controls.Add(this.textBoxSoftVer);
            this.groupBoxInfoDevice.Controls.Add(this.textBoxHID);
            this.groupBoxInfoDevice.Controls.Add(this.label3);
            this.groupBoxInfoDevice.Controls.Add(this.label2);
            this.groupBoxInfoDevice.Controls.Add(this.label1);
            this.groupBoxInfoDevice.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxInfoDevice.Location = new System.Drawing.Point(0, 119);
            this.groupBoxInfoDevice.Name = "groupBoxInfoDevice";
            this.groupBoxInfoDevice.Size = new System.Drawing.Size(221, 115);
            this.groupBoxInfoDevice.TabIndex = 1;
            this.groupBoxInfoDevice.TabStop = false;
            this.groupBoxInfoDevice.Text = "Информация об устройстве";
            // 
            // labelDeviceType
            // 
            this.labelDeviceType.AutoSize = true;
            this.labelDeviceType.Location = new System.Drawing.Point(57, 91);
            this.labelDeviceType.Name = "labelDeviceType";
            this.labelDeviceType.Size = new System.Drawing.Size(0, 13);
            this.labelDeviceType.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(21, 91);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "Тип:";
            // 
            // textBoxHardVer
            // 
            this.textBoxHardVer.Location = new System.Drawing.Point(52, 64);
            this.textBoxHardVer.Name = "textBoxHardVer";
            this.textBoxHardVer.ReadOnly = true;
            this.textBoxHardVer.Size = new System.Drawing.Size(101, 20);
            this.textBoxHardVer.TabIndex = 6;
            // 
            // textBoxSoftVer
            // 
            this.textBoxSoftVer.Location = new System.Drawing.Point(52, 42);
            this.textBoxSoftVer.Name = "textBoxSoftVer";
            this.textBoxSoftVer.ReadOnly = true;
            this.textBoxSoftVer.Size = new System.Drawing.Size(101, 20);
            this.textBoxSoftVer.TabIndex = 5;
            // 
            // textBoxHID
            // 
            this.textBoxHID.Location = new System.Drawing.Point(52, 19);
            this.textBoxHID.Name = "textBoxHID";
            this.textBoxHID.ReadOnly = true;
            this.textBoxHID.Size = new System.Drawing.Size(101, 20);
            this.textBoxHID.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(26, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "HW";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(21, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(25, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "SW";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(26, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "UID";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.comboBoxHartAdress);
            this.groupBox1.Controls.Add(this.label25);
            this.groupBox1.Controls.Add(this.labelComPort);
            this.groupBox1.Controls.Add(this.comboBoxComPorts);
            this.groupBox1.Controls.Add(this.buttonConnect);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(221, 119);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Подключение";
            // 
            // comboBoxHartAdress
            // 
            this.comboBoxHartAdress.FormattingEnabled = true;
            this.comboBoxHartAdress.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15"});
            this.comboBoxHartAdress.Location = new System.Drawing.Point(109, 59);
            this.comboBoxHartAdress.Name = "comboBoxHartAdress";
            this.comboBoxHartAdress.Size = new System.Drawing.Size(66, 21);
            this.comboBoxHartAdress.TabIndex = 4;
            this.comboBoxHartAdress.Text = "0";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(13, 62);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(80, 13);
            this.label25.TabIndex = 3;
            this.label25.Text = "Адрес опроса:";
            // 
            // labelComPort
            // 
            this.labelComPort.AutoSize = true;
            this.labelComPort.Location = new System.Drawing.Point(12, 36);
            this.labelComPort.Name = "labelComPort";
            this.labelComPort.Size = new System.Drawing.Size(60, 13);
            this.labelComPort.TabIndex = 2;
            this.labelComPort.Text = "COM-порт:";
            // 
            // comboBoxComPorts
            // 
            this.comboBoxComPorts.FormattingEnabled = true;
            this.comboBoxComPorts.Location = new System.Drawing.Point(85, 33);
            this.comboBoxComPorts.Name = "comboBoxComPorts";
            this.comboBoxComPorts.Size = new System.Drawing.Size(90, 21);
            this.comboBoxComPorts.Sorted = true;
            this.comboBoxComPorts.TabIndex = 1;
            this.comboBoxComPorts.DropDown += new System.EventHandler(this.comboBoxComPorts_DropDown);
            // 
            // buttonConnect
            // 
            this.buttonConnect.Location = new System.Drawing.Point(60, 86);
            this.buttonConnect.Name = "buttonConnect";
            this.buttonConnect.Size = new System.Drawing.Size(90, 23);
            this.buttonConnect.TabIndex = 0;
            this.buttonConnect.Text = "Подключить";
            this.buttonConnect.UseVisualStyleBackColor = true;
            this.buttonConnect.Click += new System.EventHandler(this.buttonConnect_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusCommandsCount});
            this.statusStrip1.Location = new System.Drawing.Point(0, 765);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(723, 22);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(204, 17);
            this.toolStripStatusLabel1.Text = "Комманд в очереди на обработку:";
            // 
            // toolStripStatusCommandsCount
            // 
            this.toolStripStatusCommandsCount.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.toolStripStatusCommandsCount.Name = "toolStripStatusCommandsCount";
            this.toolStripStatusCommandsCount.Size = new System.Drawing.Size(13, 17);
            this.toolStripStatusCommandsCount.Text = "  ";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 25);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(723, 762);
            this.tabControl1.TabIndex = 2;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dataGridViewParams);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(715, 736);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Калибровка";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // dataGridViewParams
            // 
            this.dataGridViewParams.AllowUserToAddRows = false;
            this.dataGridViewParams.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewParams.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewParams.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ИмяColumn,
            this.ТипColumn,
            this.КоличествоБайтColumn,
            this.ЗначениеColumn});
            this.dataGridViewParams.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewParams.Location = new System.Drawing.Point(3, 3);
            this.dataGridViewParams.Name = "dataGridViewParams";
            this.dataGridViewParams.Size = new System.Drawing.Size(709, 730);
            this.dataGridViewParams.TabIndex = 1;
            this.dataGridViewParams.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridViewParams_CellBeginEdit);
            this.dataGridViewParams.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewParams_CellEndEdit);
            this.dataGridViewParams.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dataGridViewParams_CellPainting);
            this.dataGridViewParams.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridViewParams_CellValidating);
            this.dataGridViewParams.CurrentCellDirtyStateChanged += new System.EventHandler(this.dataGridViewParams_CurrentCellDirtyStateChanged);
            // 
            // ИмяColumn
            // 
            this.ИмяColumn.DataPropertyName = "ИмяПараметра";
            this.ИмяColumn.HeaderText = "Имя параметра";
            this.ИмяColumn.Name = "ИмяColumn";
            this.ИмяColumn.ReadOnly = true;
            this.ИмяColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ТипColumn
            // 
            this.ТипColumn.DataPropertyName = "Тип";
            this.ТипColumn.DisplayStyleForCurrentCellOnly = true;
            this.ТипColumn.HeaderText = "Тип данных";
            this.ТипColumn.Name = "ТипColumn";
            this.ТипColumn.ReadOnly = true;
            this.ТипColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // КоличествоБайтColumn
            // 
            this.КоличествоБайтColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.КоличествоБайтColumn.DataPropertyName = "КоличествоБайт";
            this.КоличествоБайтColumn.HeaderText = "Количество байт";
            this.КоличествоБайтColumn.Name = "КоличествоБайтColumn";
            this.КоличествоБайтColumn.ReadOnly = true;
            this.КоличествоБайтColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.КоличествоБайтColumn.Width = 5;
            // 
            // ЗначениеColumn
            // 
            this.ЗначениеColumn.HeaderText = "Значение";
            this.ЗначениеColumn.Name = "ЗначениеColumn";
            this.ЗначениеColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.tableLayoutPanel1);
            this.tabPage2.Controls.Add(this.buttonCheckCRC);
            this.tabPage2.Controls.Add(this.buttonReadSettings);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(715, 736);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Настройка устройства";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48.83382F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 51.16618F));
            this.tableLayoutPanel1.Controls.Add(this.groupBox3, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupBox5, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.groupBox2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.groupBox4, 1, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(16, 59);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(686, 656);
            this.tableLayoutPanel1.TabIndex = 13;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.checkBoxAutoUpdate);
            this.groupBox3.Controls.Add(this.textBoxMaxSensor);
            this.groupBox3.Controls.Add(this.textBoxMinSensor);
            this.groupBox3.Controls.Add(this.textBoxSorce);
            this.groupBox3.Controls.Add(this.textBoxPercent);
            this.groupBox3.Controls.Add(this.textBoxValue);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.labelValueType);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(3, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(329, 284);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Текущие данные";
            // 
            // checkBoxAutoUpdate
            // 
            this.checkBoxAutoUpdate.AutoSize = true;
            this.checkBoxAutoUpdate.Location = new System.Drawing.Point(23, 163);
            this.checkBoxAutoUpdate.Name = "checkBoxAutoUpdate";
            this.checkBoxAutoUpdate.Size = new System.Drawing.Size(173, 17);
            this.checkBoxAutoUpdate.TabIndex = 11;
            this.checkBoxAutoUpdate.Text = "Автоматическое обновление";
            this.checkBoxAutoUpdate.UseVisualStyleBackColor = true;
            this.checkBoxAutoUpdate.CheckedChanged += new System.EventHandler(this.checkBoxAutoUpdate_CheckedChanged);
            // 
            // textBoxMaxSensor
            // 
            this.textBoxMaxSensor.Location = new System.Drawing.Point(147, 134);
            this.textBoxMaxSensor.Name = "textBoxMaxSensor";
            this.textBoxMaxSensor.ReadOnly = true;
            this.textBoxMaxSensor.Size = new System.Drawing.Size(100, 20);
            this.textBoxMaxSensor.TabIndex = 10;
            // 
            // textBoxMinSensor
            // 
            this.textBoxMinSensor.Location = new System.Drawing.Point(147, 108);
            this.textBoxMinSensor.Name = "textBoxMinSensor";
            this.textBoxMinSensor.ReadOnly = true;
            this.textBoxMinSensor.Size = new System.Drawing.Size(100, 20);
            this.textBoxMinSensor.TabIndex = 9;
            // 
            // textBoxSorce
            // 
            this.textBoxSorce.Location = new System.Drawing.Point(147, 82);
            this.textBoxSorce.Name = "textBoxSorce";
            this.textBoxSorce.ReadOnly = true;
            this.textBoxSorce.Size = new System.Drawing.Size(100, 20);
            this.textBoxSorce.TabIndex = 8;
            // 
            // textBoxPercent
            // 
            this.textBoxPercent.Location = new System.Drawing.Point(147, 56);
            this.textBoxPercent.Name = "textBoxPercent";
            this.textBoxPercent.ReadOnly = true;
            this.textBoxPercent.Size = new System.Drawing.Size(100, 20);
            this.textBoxPercent.TabIndex = 7;
            // 
            // textBoxValue
            // 
            this.textBoxValue.Location = new System.Drawing.Point(147, 30);
            this.textBoxValue.Name = "textBoxValue";
            this.textBoxValue.ReadOnly = true;
            this.textBoxValue.Size = new System.Drawing.Size(100, 20);
            this.textBoxValue.TabIndex = 6;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(35, 137);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(106, 13);
            this.label13.TabIndex = 5;
            this.label13.Text = "Максимум сенсора";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(41, 111);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(100, 13);
            this.label12.TabIndex = 4;
            this.label12.Text = "Минимум сенсора";
            // 
            // labelValueType
            // 
            this.labelValueType.AutoSize = true;
            this.labelValueType.Location = new System.Drawing.Point(253, 37);
            this.labelValueType.Name = "labelValueType";
            this.labelValueType.Size = new System.Drawing.Size(43, 13);
            this.labelValueType.TabIndex = 3;
            this.labelValueType.Text = "            ";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(60, 85);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(81, 13);
            this.label10.TabIndex = 2;
            this.label10.Text = "Значение тока";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(20, 63);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(121, 13);
            this.label9.TabIndex = 1;
            this.label9.Text = "Процент от диапазона";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(20, 37);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(121, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "Измеренное значение";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.buttonSetDefaultSource);
            this.groupBox5.Controls.Add(this.buttonSaveSource);
            this.groupBox5.Controls.Add(this.buttonCalibSource);
            this.groupBox5.Controls.Add(this.textBoxRealSource);
            this.groupBox5.Controls.Add(this.label24);
            this.groupBox5.Controls.Add(this.label23);
            this.groupBox5.Controls.Add(this.label18);
            this.groupBox5.Controls.Add(this.buttonSetReset);
            this.groupBox5.Controls.Add(this.buttonSet100);
            this.groupBox5.Controls.Add(this.buttonSet75);
            this.groupBox5.Controls.Add(this.buttonSet50);
            this.groupBox5.Controls.Add(this.buttonSet25);
            this.groupBox5.Controls.Add(this.buttonSet0);
            this.groupBox5.Controls.Add(this.label17);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox5.Location = new System.Drawing.Point(338, 293);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(345, 360);
            this.groupBox5.TabIndex = 11;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Токовая петля";
            // 
            // buttonSetDefaultSource
            // 
            this.buttonSetDefaultSource.Location = new System.Drawing.Point(153, 230);
            this.buttonSetDefaultSource.Name = "buttonSetDefaultSource";
            this.buttonSetDefaultSource.Size = new System.Drawing.Size(151, 23);
            this.buttonSetDefaultSource.TabIndex = 22;
            this.buttonSetDefaultSource.Tag = "0";
            this.buttonSetDefaultSource.Text = "Установить по умолчанию";
            this.buttonSetDefaultSource.UseVisualStyleBackColor = true;
            this.buttonSetDefaultSource.Click += new System.EventHandler(this.buttonSetDefaultSource_Click);
            // 
            // buttonSaveSource
            // 
            this.buttonSaveSource.Location = new System.Drawing.Point(9, 230);
            this.buttonSaveSource.Name = "buttonSaveSource";
            this.buttonSaveSource.Size = new System.Drawing.Size(128, 23);
            this.buttonSaveSource.TabIndex = 21;
            this.buttonSaveSource.Tag = "0";
            this.buttonSaveSource.Text = "Сохранить настройки";
            this.buttonSaveSource.UseVisualStyleBackColor = true;
            this.buttonSaveSource.Click += new System.EventHandler(this.buttonSaveSource_Click);
            // 
            // buttonCalibSource
            // 
            this.buttonCalibSource.Location = new System.Drawing.Point(181, 176);
            this.buttonCalibSource.Name = "buttonCalibSource";
            this.buttonCalibSource.Size = new System.Drawing.Size(107, 23);
            this.buttonCalibSource.TabIndex = 20;
            this.buttonCalibSource.Tag = "0";
            this.buttonCalibSource.Text = "Скорректировать";
            this.buttonCalibSource.UseVisualStyleBackColor = true;
            this.buttonCalibSource.Click += new System.EventHandler(this.buttonCalibSource_Click);
            // 
            // textBoxRealSource
            // 
            this.textBoxRealSource.Location = new System.Drawing.Point(115, 178);
            this.textBoxRealSource.Name = "textBoxRealSource";
            this.textBoxRealSource.Size = new System.Drawing.Size(60, 20);
            this.textBoxRealSource.TabIndex = 19;
            this.textBoxRealSource.Text = "0";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(6, 181);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(106, 13);
            this.label24.TabIndex = 18;
            this.label24.Text = "Реальное значение";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(6, 138);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(216, 13);
            this.label23.TabIndex = 17;
            this.label23.Text = "Коррекция значения выходного сигнала:";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(21, 106);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(283, 13);
            this.label18.TabIndex = 16;
            this.label18.Text = "______________________________________________";
            // 
            // buttonSetReset
            // 
            this.buttonSetReset.Location = new System.Drawing.Point(56, 80);
            this.buttonSetReset.Name = "buttonSetReset";
            this.buttonSetReset.Size = new System.Drawing.Size(162, 23);
            this.buttonSetReset.TabIndex = 15;
            this.buttonSetReset.Tag = "0";
            this.buttonSetReset.Text = "Отключить фиксированное";
            this.buttonSetReset.UseVisualStyleBackColor = true;
            // 
            // buttonSet100
            // 
            this.buttonSet100.Location = new System.Drawing.Point(218, 46);
            this.buttonSet100.Name = "buttonSet100";
            this.buttonSet100.Size = new System.Drawing.Size(47, 23);
            this.buttonSet100.TabIndex = 14;
            this.buttonSet100.Tag = "9";
            this.buttonSet100.Text = "100 %";
            this.buttonSet100.UseVisualStyleBackColor = true;
            // 
            // buttonSet75
            // 
            this.buttonSet75.Location = new System.Drawing.Point(171, 46);
            this.buttonSet75.Name = "buttonSet75";
            this.buttonSet75.Size = new System.Drawing.Size(41, 23);
            this.buttonSet75.TabIndex = 13;
            this.buttonSet75.Tag = "8";
            this.buttonSet75.Text = "75 %";
            this.buttonSet75.UseVisualStyleBackColor = true;
            // 
            // buttonSet50
            // 
            this.buttonSet50.Location = new System.Drawing.Point(124, 46);
            this.buttonSet50.Name = "buttonSet50";
            this.buttonSet50.Size = new System.Drawing.Size(41, 23);
            this.buttonSet50.TabIndex = 12;
            this.buttonSet50.Tag = "7";
            this.buttonSet50.Text = "50 %";
            this.buttonSet50.UseVisualStyleBackColor = true;
            // 
            // buttonSet25
            // 
            this.buttonSet25.Location = new System.Drawing.Point(77, 46);
            this.buttonSet25.Name = "buttonSet25";
            this.buttonSet25.Size = new System.Drawing.Size(41, 23);
            this.buttonSet25.TabIndex = 11;
            this.buttonSet25.Tag = "6";
            this.buttonSet25.Text = "25 %";
            this.buttonSet25.UseVisualStyleBackColor = true;
            // 
            // buttonSet0
            // 
            this.buttonSet0.Location = new System.Drawing.Point(30, 46);
            this.buttonSet0.Name = "buttonSet0";
            this.buttonSet0.Size = new System.Drawing.Size(41, 23);
            this.buttonSet0.TabIndex = 10;
            this.buttonSet0.Tag = "5";
            this.buttonSet0.Text = "0 %";
            this.buttonSet0.UseVisualStyleBackColor = true;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(6, 20);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(227, 13);
            this.label17.TabIndex = 1;
            this.label17.Text = "Установить значение выходного сигнала в";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.buttonSetZero);
            this.groupBox2.Controls.Add(this.groupBox_MinMaxCalib);
            this.groupBox2.Controls.Add(this.buttonWritePollingAddr);
            this.groupBox2.Controls.Add(this.buttonSetAssemblyNum);
            this.groupBox2.Controls.Add(this.buttonResetDevice);
            this.groupBox2.Controls.Add(this.buttonSetMinValue);
            this.groupBox2.Controls.Add(this.buttonSetMaxValue);
            this.groupBox2.Controls.Add(this.label22);
            this.groupBox2.Controls.Add(this.comboBoxPollingAddres);
            this.groupBox2.Controls.Add(this.textBoxAssemblyNum);
            this.groupBox2.Controls.Add(this.label21);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(3, 293);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(329, 360);
            this.groupBox2.TabIndex = 12;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Прочие настройки";
            // 
            // buttonSetZero
            // 
            this.buttonSetZero.Location = new System.Drawing.Point(23, 157);
            this.buttonSetZero.Name = "buttonSetZero";
            this.buttonSetZero.Size = new System.Drawing.Size(257, 34);
            this.buttonSetZero.TabIndex = 18;
            this.buttonSetZero.Text = "Смещение нуля";
            this.buttonSetZero.UseVisualStyleBackColor = true;
            this.buttonSetZero.Visible = false;
            this.buttonSetZero.Click += new System.EventHandler(this.buttonSetZero_Click);
            // 
            // groupBox_MinMaxCalib
            // 
            this.groupBox_MinMaxCalib.Controls.Add(this.buttonAdjustHight);
            this.groupBox_MinMaxCalib.Controls.Add(this.buttonAdjustLow);
            this.groupBox_MinMaxCalib.Controls.Add(this.btn_ResetCorrection);
            this.groupBox_MinMaxCalib.Controls.Add(this.btn_CalcAndWrite);
            this.groupBox_MinMaxCalib.Controls.Add(this.label29);
            this.groupBox_MinMaxCalib.Controls.Add(this.label28);
            this.groupBox_MinMaxCalib.Controls.Add(this.btn_ReadRawTemp20);
            this.groupBox_MinMaxCalib.Controls.Add(this.btn_ReadRawTemp4);
            this.groupBox_MinMaxCalib.Controls.Add(this.label27);
            this.groupBox_MinMaxCalib.Controls.Add(this.label26);
            this.groupBox_MinMaxCalib.Controls.Add(this.textBox_Etalon4);
            this.groupBox_MinMaxCalib.Controls.Add(this.textBox_Raw20);
            this.groupBox_MinMaxCalib.Controls.Add(this.textBox_Etalon20);
            this.groupBox_MinMaxCalib.Controls.Add(this.textBox_Raw4);
            this.groupBox_MinMaxCalib.Location = new System.Drawing.Point(6, 157);
            this.groupBox_MinMaxCalib.Name = "groupBox_MinMaxCalib";
            this.groupBox_MinMaxCalib.Size = new System.Drawing.Size(300, 186);
            this.groupBox_MinMaxCalib.TabIndex = 17;
            this.groupBox_MinMaxCalib.TabStop = false;
            this.groupBox_MinMaxCalib.Text = "Калибровка по крайним точкам";
            // 
            // buttonAdjustHight
            // 
            this.buttonAdjustHight.Location = new System.Drawing.Point(205, 109);
            this.buttonAdjustHight.Name = "buttonAdjustHight";
            this.buttonAdjustHight.Size = new System.Drawing.Size(36, 23);
            this.buttonAdjustHight.TabIndex = 30;
            this.buttonAdjustHight.Text = "C";
            this.buttonAdjustHight.UseVisualStyleBackColor = true;
            this.buttonAdjustHight.Visible = false;
            this.buttonAdjustHight.Click += new System.EventHandler(this.buttonAdjustHight_Click);
            // 
            // buttonAdjustLow
            // 
            this.buttonAdjustLow.Location = new System.Drawing.Point(205, 54);
            this.buttonAdjustLow.Name = "buttonAdjustLow";
            this.buttonAdjustLow.Size = new System.Drawing.Size(36, 23);
            this.buttonAdjustLow.TabIndex = 29;
            this.buttonAdjustLow.Text = "C";
            this.buttonAdjustLow.UseVisualStyleBackColor = true;
            this.buttonAdjustLow.Visible = false;
            this.buttonAdjustLow.Click += new System.EventHandler(this.buttonAdjustLow_Click);
            // 
            // btn_ResetCorrection
            // 
            this.btn_ResetCorrection.Location = new System.Drawing.Point(6, 146);
            this.btn_ResetCorrection.Name = "btn_ResetCorrection";
            this.btn_ResetCorrection.Size = new System.Drawing.Size(74, 23);
            this.btn_ResetCorrection.TabIndex = 28;
            this.btn_ResetCorrection.Tag = "1";
            this.btn_ResetCorrection.Text = "Сбросить";
            this.btn_ResetCorrection.UseVisualStyleBackColor = true;
            this.btn_ResetCorrection.Click += new System.EventHandler(this.ResetCorrection);
            // 
            // btn_CalcAndWrite
            // 
            this.btn_CalcAndWrite.Location = new System.Drawing.Point(86, 146);
            this.btn_CalcAndWrite.Name = "btn_CalcAndWrite";
            this.btn_CalcAndWrite.Size = new System.Drawing.Size(143, 24);
            this.btn_CalcAndWrite.TabIndex = 27;
            this.btn_CalcAndWrite.Tag = "1";
            this.btn_CalcAndWrite.Text = "Рассчитать и записать";
            this.btn_CalcAndWrite.UseVisualStyleBackColor = true;
            this.btn_CalcAndWrite.Visible = false;
            this.btn_CalcAndWrite.Click += new System.EventHandler(this.CalcAndWriteCorrection);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(6, 111);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(97, 13);
            this.label29.TabIndex = 26;
            this.label29.Text = "Эталон при 20 мА";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(6, 63);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(91, 13);
            this.label28.TabIndex = 25;
            this.label28.Text = "Эталон при 4 мА";
            // 
            // btn_ReadRawTemp20
            // 
            this.btn_ReadRawTemp20.Location = new System.Drawing.Point(205, 80);
            this.btn_ReadRawTemp20.Name = "btn_ReadRawTemp20";
            this.btn_ReadRawTemp20.Size = new System.Drawing.Size(36, 23);
            this.btn_ReadRawTemp20.TabIndex = 24;
            this.btn_ReadRawTemp20.Tag = "1";
            this.btn_ReadRawTemp20.Text = "R";
            this.btn_ReadRawTemp20.UseVisualStyleBackColor = true;
            this.btn_ReadRawTemp20.Click += new System.EventHandler(this.btn_ReadRawTemp20_Click);
            // 
            // btn_ReadRawTemp4
            // 
            this.btn_ReadRawTemp4.Location = new System.Drawing.Point(205, 29);
            this.btn_ReadRawTemp4.Name = "btn_ReadRawTemp4";
            this.btn_ReadRawTemp4.Size = new System.Drawing.Size(36, 23);
            this.btn_ReadRawTemp4.TabIndex = 23;
            this.btn_ReadRawTemp4.Tag = "1";
            this.btn_ReadRawTemp4.Text = "R";
            this.btn_ReadRawTemp4.UseVisualStyleBackColor = true;
            this.btn_ReadRawTemp4.Click += new System.EventHandler(this.btn_ReadRawTemp4_Click);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(6, 86);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(60, 13);
            this.label27.TabIndex = 22;
            this.label27.Text = "При 20 мА";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(6, 33);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(54, 13);
            this.label26.TabIndex = 21;
            this.label26.Text = "При 4 мА";
            // 
            // textBox_Etalon4
            // 
            this.textBox_Etalon4.Location = new System.Drawing.Point(120, 56);
            this.textBox_Etalon4.Name = "textBox_Etalon4";
            this.textBox_Etalon4.Size = new System.Drawing.Size(70, 20);
            this.textBox_Etalon4.TabIndex = 20;
            this.textBox_Etalon4.Text = "0";
            // 
            // textBox_Raw20
            // 
            this.textBox_Raw20.Location = new System.Drawing.Point(72, 86);
            this.textBox_Raw20.Name = "textBox_Raw20";
            this.textBox_Raw20.Size = new System.Drawing.Size(118, 20);
            this.textBox_Raw20.TabIndex = 19;
            this.textBox_Raw20.Text = "0";
            // 
            // textBox_Etalon20
            // 
            this.textBox_Etalon20.Location = new System.Drawing.Point(120, 112);
            this.textBox_Etalon20.Name = "textBox_Etalon20";
            this.textBox_Etalon20.Size = new System.Drawing.Size(70, 20);
            this.textBox_Etalon20.TabIndex = 18;
            this.textBox_Etalon20.Text = "0";
            // 
            // textBox_Raw4
            // 
            this.textBox_Raw4.Location = new System.Drawing.Point(72, 30);
            this.textBox_Raw4.Name = "textBox_Raw4";
            this.textBox_Raw4.Size = new System.Drawing.Size(118, 20);
            this.textBox_Raw4.TabIndex = 18;
            this.textBox_Raw4.Text = "0";
            // 
            // buttonWritePollingAddr
            // 
            this.buttonWritePollingAddr.Location = new System.Drawing.Point(231, 46);
            this.buttonWritePollingAddr.Name = "buttonWritePollingAddr";
            this.buttonWritePollingAddr.Size = new System.Drawing.Size(75, 23);
            this.buttonWritePollingAddr.TabIndex = 16;
            this.buttonWritePollingAddr.Text = "Записать";
            this.buttonWritePollingAddr.UseVisualStyleBackColor = true;
            this.buttonWritePollingAddr.Click += new System.EventHandler(this.buttonWritePollingAddr_Click);
            // 
            // buttonSetAssemblyNum
            // 
            this.buttonSetAssemblyNum.Location = new System.Drawing.Point(231, 20);
            this.buttonSetAssemblyNum.Name = "buttonSetAssemblyNum";
            this.buttonSetAssemblyNum.Size = new System.Drawing.Size(75, 23);
            this.buttonSetAssemblyNum.TabIndex = 15;
            this.buttonSetAssemblyNum.Text = "Записать";
            this.buttonSetAssemblyNum.UseVisualStyleBackColor = true;
            this.buttonSetAssemblyNum.Click += new System.EventHandler(this.buttonSetAssemblyNum_Click);
            // 
            // buttonResetDevice
            // 
            this.buttonResetDevice.Enabled = false;
            this.buttonResetDevice.Location = new System.Drawing.Point(26, 157);
            this.buttonResetDevice.Name = "buttonResetDevice";
            this.buttonResetDevice.Size = new System.Drawing.Size(257, 23);
            this.buttonResetDevice.TabIndex = 14;
            this.buttonResetDevice.Text = "Произвести перезагрузку устройства";
            this.buttonResetDevice.UseVisualStyleBackColor = true;
            this.buttonResetDevice.Visible = false;
            // 
            // buttonSetMinValue
            // 
            this.buttonSetMinValue.Location = new System.Drawing.Point(23, 79);
            this.buttonSetMinValue.Name = "buttonSetMinValue";
            this.buttonSetMinValue.Size = new System.Drawing.Size(257, 36);
            this.buttonSetMinValue.TabIndex = 13;
            this.buttonSetMinValue.Text = "Установить текущее значение как минимум     (с учетом диапазона)";
            this.buttonSetMinValue.UseVisualStyleBackColor = true;
            this.buttonSetMinValue.Click += new System.EventHandler(this.buttonSetMinValue_Click);
            // 
            // buttonSetMaxValue
            // 
            this.buttonSetMaxValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.buttonSetMaxValue.Location = new System.Drawing.Point(23, 117);
            this.buttonSetMaxValue.Name = "buttonSetMaxValue";
            this.buttonSetMaxValue.Size = new System.Drawing.Size(257, 36);
            this.buttonSetMaxValue.TabIndex = 12;
            this.buttonSetMaxValue.Text = "Установить текущее значение как максимум (с учетом диапазона)";
            this.buttonSetMaxValue.UseVisualStyleBackColor = true;
            this.buttonSetMaxValue.Click += new System.EventHandler(this.buttonSetMaxValue_Click);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(20, 51);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(77, 13);
            this.label22.TabIndex = 11;
            this.label22.Text = "Адрес опроса";
            // 
            // comboBoxPollingAddres
            // 
            this.comboBoxPollingAddres.FormattingEnabled = true;
            this.comboBoxPollingAddres.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15"});
            this.comboBoxPollingAddres.Location = new System.Drawing.Point(106, 48);
            this.comboBoxPollingAddres.Name = "comboBoxPollingAddres";
            this.comboBoxPollingAddres.Size = new System.Drawing.Size(119, 21);
            this.comboBoxPollingAddres.TabIndex = 10;
            // 
            // textBoxAssemblyNum
            // 
            this.textBoxAssemblyNum.Location = new System.Drawing.Point(106, 22);
            this.textBoxAssemblyNum.Name = "textBoxAssemblyNum";
            this.textBoxAssemblyNum.Size = new System.Drawing.Size(119, 20);
            this.textBoxAssemblyNum.TabIndex = 9;
            this.textBoxAssemblyNum.Text = "0";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(20, 25);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(80, 13);
            this.label21.TabIndex = 1;
            this.label21.Text = "Номер сборки";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.buttonReset2Factory);
            this.groupBox4.Controls.Add(this.numericUpDownPercentCutoff);
            this.groupBox4.Controls.Add(this.label20);
            this.groupBox4.Controls.Add(this.label19);
            this.groupBox4.Controls.Add(this.comboBoxOutputType);
            this.groupBox4.Controls.Add(this.textBoxDempfer);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.textBoxMaxValue);
            this.groupBox4.Controls.Add(this.comboBoxSensorType);
            this.groupBox4.Controls.Add(this.textBoxMinValue);
            this.groupBox4.Controls.Add(this.buttonSaveSettings);
            this.groupBox4.Controls.Add(this.label16);
            this.groupBox4.Controls.Add(this.label15);
            this.groupBox4.Controls.Add(this.label14);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox4.Location = new System.Drawing.Point(338, 3);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(345, 284);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Настройка измерения";
            // 
            // buttonReset2Factory
            // 
            this.buttonReset2Factory.Location = new System.Drawing.Point(41, 251);
            this.buttonReset2Factory.Name = "buttonReset2Factory";
            this.buttonReset2Factory.Size = new System.Drawing.Size(214, 23);
            this.buttonReset2Factory.TabIndex = 19;
            this.buttonReset2Factory.Text = "Сбросить все настройки на заводские";
            this.buttonReset2Factory.UseVisualStyleBackColor = true;
            this.buttonReset2Factory.Click += new System.EventHandler(this.buttonReset2Factory_Click);
            // 
            // numericUpDownPercentCutoff
            // 
            this.numericUpDownPercentCutoff.Location = new System.Drawing.Point(137, 135);
            this.numericUpDownPercentCutoff.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numericUpDownPercentCutoff.Name = "numericUpDownPercentCutoff";
            this.numericUpDownPercentCutoff.Size = new System.Drawing.Size(100, 20);
            this.numericUpDownPercentCutoff.TabIndex = 18;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(38, 142);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(93, 13);
            this.label20.TabIndex = 17;
            this.label20.Text = "Процент отсечки";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(6, 115);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(103, 13);
            this.label19.TabIndex = 15;
            this.label19.Text = "Выходная функция";
            // 
            // comboBoxOutputType
            // 
            this.comboBoxOutputType.Enabled = false;
            this.comboBoxOutputType.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.comboBoxOutputType.FormattingEnabled = true;
            this.comboBoxOutputType.Items.AddRange(new object[] {
            "Линейно возрастающая",
            "Корнеизвлекающая возрастающая",
            "Линейно убывающая",
            "Корнеизвлекающая убывающая"});
            this.comboBoxOutputType.Location = new System.Drawing.Point(115, 108);
            this.comboBoxOutputType.Name = "comboBoxOutputType";
            this.comboBoxOutputType.Size = new System.Drawing.Size(122, 21);
            this.comboBoxOutputType.TabIndex = 14;
            // 
            // textBoxDempfer
            // 
            this.textBoxDempfer.Location = new System.Drawing.Point(137, 163);
            this.textBoxDempfer.Name = "textBoxDempfer";
            this.textBoxDempfer.Size = new System.Drawing.Size(100, 20);
            this.textBoxDempfer.TabIndex = 13;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 167);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(119, 13);
            this.label11.TabIndex = 12;
            this.label11.Text = "Демпфирование (сек)";
            // 
            // textBoxMaxValue
            // 
            this.textBoxMaxValue.Location = new System.Drawing.Point(137, 54);
            this.textBoxMaxValue.Name = "textBoxMaxValue";
            this.textBoxMaxValue.Size = new System.Drawing.Size(100, 20);
            this.textBoxMaxValue.TabIndex = 10;
            // 
            // comboBoxSensorType
            // 
            this.comboBoxSensorType.FormattingEnabled = true;
            this.comboBoxSensorType.Items.AddRange(new object[] {
            "Сопротивление",
            "50М",
            "100М",
            "PT`50 (1391)",
            "PT`100 (1391)",
            "PT`500 (1391)",
            "PT100 (1385)",
            "PT500 (1385)",
            "PT1000 (1391)",
            "Ni100 (1617)\t",
            "Ni500 (1617)",
            "Ni1000 (1617)",
            "Милливольты",
            "XA",
            "XK",
            "HH",
            "GK",
            "PP_S",
            "PP_R",
            "PR_B",
            "MK_T",
            "XK",
            "A_1",
            "A_2",
            "A_3"});
            this.comboBoxSensorType.Location = new System.Drawing.Point(137, 80);
            this.comboBoxSensorType.Name = "comboBoxSensorType";
            this.comboBoxSensorType.Size = new System.Drawing.Size(100, 21);
            this.comboBoxSensorType.TabIndex = 9;
            // 
            // textBoxMinValue
            // 
            this.textBoxMinValue.Location = new System.Drawing.Point(137, 28);
            this.textBoxMinValue.Name = "textBoxMinValue";
            this.textBoxMinValue.Size = new System.Drawing.Size(100, 20);
            this.textBoxMinValue.TabIndex = 8;
            // 
            // buttonSaveSettings
            // 
            this.buttonSaveSettings.Location = new System.Drawing.Point(41, 209);
            this.buttonSaveSettings.Name = "buttonSaveSettings";
            this.buttonSaveSettings.Size = new System.Drawing.Size(214, 23);
            this.buttonSaveSettings.TabIndex = 7;
            this.buttonSaveSettings.Text = "Обновить параметры устройства";
            this.buttonSaveSettings.UseVisualStyleBackColor = true;
            this.buttonSaveSettings.Click += new System.EventHandler(this.buttonSaveSettings_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(87, 87);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(44, 13);
            this.label16.TabIndex = 6;
            this.label16.Text = "Тип ЧЭ";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(26, 35);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(105, 13);
            this.label15.TabIndex = 5;
            this.label15.Text = "Минимум значение";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(20, 61);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(111, 13);
            this.label14.TabIndex = 4;
            this.label14.Text = "Максимум значение";
            // 
            // buttonCheckCRC
            // 
            this.buttonCheckCRC.Location = new System.Drawing.Point(163, 30);
            this.buttonCheckCRC.Name = "buttonCheckCRC";
            this.buttonCheckCRC.Size = new System.Drawing.Size(116, 23);
            this.buttonCheckCRC.TabIndex = 9;
            this.buttonCheckCRC.Text = "Проверка CRC";
            this.buttonCheckCRC.UseVisualStyleBackColor = true;
            this.buttonCheckCRC.Click += new System.EventHandler(this.buttonCheckCRC_Click);
            // 
            // buttonReadSettings
            // 
            this.buttonReadSettings.Location = new System.Drawing.Point(16, 30);
            this.buttonReadSettings.Name = "buttonReadSettings";
            this.buttonReadSettings.Size = new System.Drawing.Size(116, 23);
            this.buttonReadSettings.TabIndex = 8;
            this.buttonReadSettings.Text = "Считать параметры";
            this.buttonReadSettings.UseVisualStyleBackColor = true;
            this.buttonReadSettings.Click += new System.EventHandler(this.buttonReadSettings_Click);
            // 
            // toolStripQuickButtons
            // 
            this.toolStripQuickButtons.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripSeparator1,
            this.toolStripButtonOpenParams,
            this.toolStripSeparator2,
            this.toolStripButtonReadAttr,
            this.toolStripButtonWrite2Factory});
            this.toolStripQuickButtons.Location = new System.Drawing.Point(0, 0);
            this.toolStripQuickButtons.Name = "toolStripQuickButtons";
            this.toolStripQuickButtons.Size = new System.Drawing.Size(723, 25);
            this.toolStripQuickButtons.TabIndex = 0;
            this.toolStripQuickButtons.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = global::HartCalibration.Properties.Resources.Down;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton1.Text = "Считать параметр";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = global::HartCalibration.Properties.Resources.LoadParametrs;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton2.Text = "Считать все параметры";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonOpenParams
            // 
            this.toolStripButtonOpenParams.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonOpenParams.Image = global::HartCalibration.Properties.Resources.LoadLibrary;
            this.toolStripButtonOpenParams.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOpenParams.Name = "toolStripButtonOpenParams";
            this.toolStripButtonOpenParams.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonOpenParams.Text = "Открыть библиотеку";
            this.toolStripButtonOpenParams.Click += new System.EventHandler(this.toolStripButtonOpenParams_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonReadAttr
            // 
            this.toolStripButtonReadAttr.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonReadAttr.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonReadAttr.Image")));
            this.toolStripButtonReadAttr.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonReadAttr.Name = "toolStripButtonReadAttr";
            this.toolStripButtonReadAttr.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonReadAttr.Text = "Считать аттрибут параметра";
            this.toolStripButtonReadAttr.Click += new System.EventHandler(this.toolStripButtonReadAttr_Click);
            // 
            // toolStripButtonWrite2Factory
            // 
            this.toolStripButtonWrite2Factory.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonWrite2Factory.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonWrite2Factory.Image")));
            this.toolStripButtonWrite2Factory.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonWrite2Factory.Name = "toolStripButtonWrite2Factory";
            this.toolStripButtonWrite2Factory.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonWrite2Factory.Text = "toolStripButton3";
            this.toolStripButtonWrite2Factory.Click += new System.EventHandler(this.toolStripButtonWrite2Factory_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Файлы параметров (*.params)|*.params";
            // 
            // таблицаТиповBindingSource
            // 
            this.таблицаТиповBindingSource.DataMember = "ТаблицаТипов";
            this.таблицаТиповBindingSource.DataSource = this.typesBindingSource;
            // 
            // typesBindingSource
            // 
            this.typesBindingSource.DataSource = this.types;
            this.typesBindingSource.Position = 0;
            // 
            // types
            // 
            this.types.DataSetName = "Types";
            this.types.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // timerAutoUpdate
            // 
            this.timerAutoUpdate.Interval = 5000;
            this.timerAutoUpdate.Tick += new System.EventHandler(this.timerAutoUpdate_Tick);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(948, 787);
            this.Controls.Add(this.splitContainer1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(912, 825);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Hart Calibration Tool";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBoxCalibrateTemperature.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewControlValues)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownControl)).EndInit();
            this.groupBoxCalibratePressureNonLinear.ResumeLayout(false);
            this.groupBoxCalibratePressureNonLinear.PerformLayout();
            this.groupBoxInfoDevice.ResumeLayout(false);
            this.groupBoxInfoDevice.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewParams)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox_MinMaxCalib.ResumeLayout(false);
            this.groupBox_MinMaxCalib.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPercentCutoff)).EndInit();
            this.toolStripQuickButtons.ResumeLayout(false);
            this.toolStripQuickButtons.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.таблицаТиповBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.typesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.types)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelComPort;
        private System.Windows.Forms.ComboBox comboBoxComPorts;
        private System.Windows.Forms.Button buttonConnect;
        private System.Windows.Forms.DataGridView dataGridViewParams;
        private System.Windows.Forms.ToolStrip toolStripQuickButtons;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButtonOpenParams;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.BindingSource таблицаТиповBindingSource;
        private System.Windows.Forms.BindingSource typesBindingSource;
        private Types types;
        private System.Windows.Forms.DataGridViewTextBoxColumn ИмяColumn;
        private System.Windows.Forms.DataGridViewComboBoxColumn ТипColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn КоличествоБайтColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ЗначениеColumn;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox groupBoxInfoDevice;
        private System.Windows.Forms.TextBox textBoxHardVer;
        private System.Windows.Forms.TextBox textBoxSoftVer;
        private System.Windows.Forms.TextBox textBoxHID;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBoxCalibratePressureNonLinear;
        private System.Windows.Forms.Button btnCalc;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;

        private System.Windows.Forms.Button btnRADC4;
        private System.Windows.Forms.Button btnRADC3;
        private System.Windows.Forms.Button btnRADC2;
        private System.Windows.Forms.Button btnRADC;
        private System.Windows.Forms.TextBox tbAdc4;
        private System.Windows.Forms.TextBox tbAdc3;
        private System.Windows.Forms.TextBox tbAdc2;
        private System.Windows.Forms.TextBox tbAdc1;
        private System.Windows.Forms.TextBox tbData4;
        private System.Windows.Forms.TextBox tbData3;
        private System.Windows.Forms.TextBox tbData2;
        private System.Windows.Forms.TextBox tbData1;
        private System.Windows.Forms.Button btnRADC5;
        private System.Windows.Forms.TextBox tbAdc5;
        private System.Windows.Forms.TextBox tbData5;
        private System.Windows.Forms.GroupBox groupBoxCalibrateTemperature;
        private System.Windows.Forms.RadioButton radioButtonResistance;
        private System.Windows.Forms.RadioButton radioButtonCompensation;
        private System.Windows.Forms.RadioButton radioButtonThermoPair;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown numericUpDownControl;
        private System.Windows.Forms.DataGridView dataGridViewControlValues;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnCalcTemp;
        private System.Windows.Forms.Button btnGetRawValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.Button buttonReadSettings;
        private System.Windows.Forms.Button buttonCheckCRC;
        private System.Windows.Forms.Timer timerAutoUpdate;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button buttonSetMinValue;
        private System.Windows.Forms.Button buttonSetMaxValue;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ComboBox comboBoxPollingAddres;
        private System.Windows.Forms.TextBox textBoxAssemblyNum;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Button buttonWritePollingAddr;
        private System.Windows.Forms.Button buttonSetAssemblyNum;
        private System.Windows.Forms.Button buttonResetDevice;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox checkBoxAutoUpdate;
        private System.Windows.Forms.TextBox textBoxMaxSensor;
        private System.Windows.Forms.TextBox textBoxMinSensor;
        private System.Windows.Forms.TextBox textBoxSorce;
        private System.Windows.Forms.TextBox textBoxPercent;
        private System.Windows.Forms.TextBox textBoxValue;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label labelValueType;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox comboBoxOutputType;
        private System.Windows.Forms.TextBox textBoxDempfer;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox textBoxMaxValue;
        private System.Windows.Forms.ComboBox comboBoxSensorType;
        private System.Windows.Forms.TextBox textBoxMinValue;
        private System.Windows.Forms.Button buttonSaveSettings;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Button buttonSetReset;
        private System.Windows.Forms.Button buttonSet100;
        private System.Windows.Forms.Button buttonSet75;
        private System.Windows.Forms.Button buttonSet50;
        private System.Windows.Forms.Button buttonSet25;
        private System.Windows.Forms.Button buttonSet0;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox textBoxRealSource;
        private System.Windows.Forms.Button buttonCalibSource;
        private System.Windows.Forms.Button buttonSaveSource;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusCommandsCount;
        private System.Windows.Forms.RadioButton radioButtonTemperature;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButtonReadAttr;
        private System.Windows.Forms.Button buttonSetDefaultSource;
        private System.Windows.Forms.Label labelDeviceType;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox comboBoxHartAdress;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.NumericUpDown numericUpDownPercentCutoff;
        private System.Windows.Forms.GroupBox groupBox_MinMaxCalib;
        private System.Windows.Forms.Button btn_ResetCorrection;
        private System.Windows.Forms.Button btn_CalcAndWrite;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Button btn_ReadRawTemp20;
        private System.Windows.Forms.Button btn_ReadRawTemp4;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox textBox_Etalon4;
        private System.Windows.Forms.TextBox textBox_Raw20;
        private System.Windows.Forms.TextBox textBox_Etalon20;
        private System.Windows.Forms.TextBox textBox_Raw4;
        private System.Windows.Forms.Button buttonAdjustHight;
        private System.Windows.Forms.Button buttonAdjustLow;
        private System.Windows.Forms.Button buttonReset2Factory;
        private System.Windows.Forms.Button buttonSetZero;
        private System.Windows.Forms.ToolStripButton toolStripButtonWrite2Factory;


    }
}
