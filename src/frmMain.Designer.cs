using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using CSScreenRecorder;
using CSScreenAudioRecorder;
using Microsoft.VisualBasic.CompilerServices;

namespace CSScreenRecorderExampleVB
{
    [DesignerGenerated()]
    public class frmMain : System.Windows.Forms.Form
    {

        private CSScreenRecorder.ScreenRecorder ScreenRecorder;

        private IContainer components;

        public frmMain()
        {
            Load += FrmMain_Load;
            FormClosing += FrmMain_FormClosing;
            InitializeComponent();
        }

        private void FrmMain_Load(object sender, EventArgs e)
        {
            cboRotate.Items.Add("RotateNoneFlipNone");
            cboRotate.Items.Add("RotateNoneFlipXY");
            cboRotate.Items.Add("RotateNoneFlipY");
            cboRotate.SelectedIndex = 0;
            foreach (PropertyInfo Property in typeof(Color).GetProperties())
            {
                if (Property.PropertyType.FullName == "System.Drawing.Color")
                    cboSpinningToolColor.Items.Add(Property.Name);
            }

            cboSpinningToolColor.Text = "Red";
            cboSpinningToolStyle.Text = "Dot";
            using (CSScreenRecorder.ScreenRecorder objScreenRecorder = new CSScreenRecorder.ScreenRecorder("UserName", "RegKey"))
            {
                foreach (CSScreenRecorder.ScreenRecorder.Codecs Codec in objScreenRecorder.GetCodecs())
                {
                    Console.WriteLine(Codec.CodecName);
                    cboVideoCodecs.Items.Add(Codec.CodecName);
                }

                cboVideoCodecs.SelectedIndex = 1;
                cboAudioFormat.DataSource = objScreenRecorder.GetAudioFormats();
                cboAudioFormat.Text = "MP3";
                cboBitrate.DataSource = objScreenRecorder.GetAudioBitrates();
                cboBitrate.Text = "192";
                cboSamplerate.DataSource = objScreenRecorder.GetAudioSamplerates();
                cboSamplerate.Text = "44100";
                cboBits.DataSource = objScreenRecorder.GetAudioBits();
                cboBits.Text = "16";
                cboChannels.DataSource = objScreenRecorder.GetAudioChannels();
                cboChannels.Text = "2";
                cboRecorderMode.DataSource = objScreenRecorder.GetAudioModes();
                cboRecorderMode.SelectedItem = objScreenRecorder.GetEnumValue(objScreenRecorder.AudioMode);
            }

            txtTop.Text = "0";
            txtLeft.Text = "0";
            txtWidth.Text = Screen.PrimaryScreen.Bounds.Width.ToString();
            txtHeight.Text = Screen.PrimaryScreen.Bounds.Height.ToString();
        }

        private void btnSpinningTool_Click(object sender, EventArgs e)
        {
            using (CSScreenRecorder.ScreenRecorder objScreenRecorder = new CSScreenRecorder.ScreenRecorder("UserName", "RegKey"))
            {
                objScreenRecorder.SpinningToolColor = Color.FromName(cboSpinningToolColor.SelectedItem.ToString());
                objScreenRecorder.SpinningToolBorderSize = int.Parse(txtSpinningToolBorder.Text);
                objScreenRecorder.SpinningToolStyle = (DashStyle)cboSpinningToolStyle.SelectedIndex;
                objScreenRecorder.OnSpinningSelection += (o, Cancel, Top, Left, Width, Height) =>
                {
                    if (Cancel)
                    {
                        txtLog.Text = txtLog.Text + Conversions.ToString(DateTime.Now) + ":Spinner tool canceled\r\n";
                    }
                    else
                    {
                        txtTop.Text = Conversions.ToString(Top);
                        txtLeft.Text = Conversions.ToString(Left);
                        txtWidth.Text = Conversions.ToString(Width);
                        txtHeight.Text = Conversions.ToString(Height);
                        txtLog.Text = txtLog.Text + Conversions.ToString(DateTime.Now) + ":Spinner tool selected - " + Conversions.ToString(Top) + " " + Conversions.ToString(Left) + " " + Conversions.ToString(Width) + " " + Conversions.ToString(Height) + "\r\n";
                    }
                };
                objScreenRecorder.SpinningTool();
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            Rectangle Rectangle = ScreenRecorder.GetActiveWindow();
            txtTop.Text = Conversions.ToString(Rectangle.Top);
            txtLeft.Text = Conversions.ToString(Rectangle.Left);
            txtWidth.Text = Conversions.ToString(Rectangle.Width);
            txtHeight.Text = Conversions.ToString(Rectangle.Height);
        }

        private void btnActiveWindow_Click(object sender, EventArgs e)
        {
            if (timer1.Enabled == false)
            {
                timer1.Enabled = true;
                btnActiveWindow.Text = "Stop";
            }
            else
            {
                timer1.Enabled = false;
                btnActiveWindow.Text = "Get active window";
            }

        }

        private void cmdRecord_Click(object sender, EventArgs e)
        {
            if (ScreenRecorder != null && ScreenRecorder.RecordingState != CSScreenRecorder.ScreenRecorder.RecordingScreenState.Stopped)
                return;
            using (ScreenRecorder = new CSScreenRecorder.ScreenRecorder("UserName", "RegKey"))
            {
                ScreenRecorder.RecordScreenHeight = int.Parse(txtHeight.Text);
                ScreenRecorder.RecordScreenWidth = int.Parse(txtWidth.Text);
                ScreenRecorder.RecordScreenTop = int.Parse(txtTop.Text);
                ScreenRecorder.RecordScreenLeft = int.Parse(txtLeft.Text);
                ScreenRecorder.VideoFPS = 10;
                ScreenRecorder.VideoEncoderQuality = trcVideoEncoderQuality.Value;
                picPreview.SizeMode = PictureBoxSizeMode.StretchImage;
                ScreenRecorder.VideoCodecIndex = cboVideoCodecs.SelectedIndex;
                ScreenRecorder.AudioRecorder = chkRecordAudio.Checked;
                ScreenRecorder.AudioDeviceIndex = cboAudioSource.SelectedIndex;
                ScreenRecorder.AudioMode = (CSScreenAudioRecorder.Mode)Enum.Parse(typeof(CSScreenAudioRecorder.Mode), cboRecorderMode.Text);
                ScreenRecorder.AudioSamplerate = (CSScreenAudioRecorder.Samplerate)Enum.Parse(typeof(CSScreenAudioRecorder.Samplerate), cboSamplerate.Text);
                ScreenRecorder.AudioBits = (CSScreenAudioRecorder.Bits)Enum.Parse(typeof(CSScreenAudioRecorder.Bits), cboBits.Text);
                ScreenRecorder.AudioChannels = (CSScreenAudioRecorder.Channels)Enum.Parse(typeof(CSScreenAudioRecorder.Channels), cboChannels.Text);
                ScreenRecorder.AudioFormat = (CSScreenAudioRecorder.Format)Enum.Parse(typeof(CSScreenAudioRecorder.Format), cboAudioFormat.Text);
                ScreenRecorder.AudioBitrate = (CSScreenAudioRecorder.Bitrate)Enum.Parse(typeof(CSScreenAudioRecorder.Bitrate), cboBitrate.Text);
                ScreenRecorder.TrackMouse = chkTrackMouse.Checked;
                ScreenRecorder.Rotate = RotateFlipType.RotateNoneFlipNone;
                if (cboRotate.Text == "RotateNoneFlipXY")
                    ScreenRecorder.Rotate = RotateFlipType.RotateNoneFlipXY;
                if (cboRotate.Text == "RotateNoneFlipY")
                    ScreenRecorder.Rotate = RotateFlipType.RotateNoneFlipY;
                ScreenRecorder.WatermarkFont = new Font(new Font("Arial", 32), FontStyle.Underline);
                ScreenRecorder.WatermarkText = txtWatermarkText.Text;
                ScreenRecorder.OnStartRecord += o =>
                {
                    lblPreview.Visible = false;
                    txtLog.Text = txtLog.Text + Conversions.ToString(DateTime.Now) + ":Start record\r\n";
                };
                ScreenRecorder.OnPauseRecord += o =>
                {
                    txtLog.Text = txtLog.Text + Conversions.ToString(DateTime.Now) + ":Pause record\r\n";
                };
                ScreenRecorder.OnUnPauseRecord += o =>
                {
                    txtLog.Text = txtLog.Text + Conversions.ToString(DateTime.Now) + ":Unpause record\r\n";
                };
                ScreenRecorder.OnProgress += (objScreenRecorder, Duration) => Console.WriteLine(Duration.ToString());
                ScreenRecorder.OnDoneRecord += o =>
                {
                    lblPreview.Visible = true;
                    txtLog.Text = txtLog.Text + Conversions.ToString(DateTime.Now) + ":Stop record\r\n";
                };
                ScreenRecorder.OnStopRecord += (objScreenRecorder) => { };
                ScreenRecorder.OnPreview += (objScreenRecorder, bmp) =>
                {
                    Bitmap newBitmap = new Bitmap(bmp);
                    picPreview.Image?.Dispose();
                    picPreview.Image = newBitmap;
                };
                ScreenRecorder.OnError += (objScreenRecorder, ErrorMessage, ErrorNumber) =>
                {
                    txtLog.Text = txtLog.Text + Conversions.ToString(DateTime.Now) + ":Error - " + ErrorMessage + " (" + Conversions.ToString(ErrorNumber) + ")\r\n";
                };
                txtFileName.Text = Application.StartupPath + "\\" + DateTime.Now.ToString("yyyy-MM-dd-HH-mm-ss") + ".avi";
                ScreenRecorder.FileName = txtFileName.Text;
                ScreenRecorder.Record();
            }
        }

        private void cmdStopRec_Click(object sender, EventArgs e)
        {
            ScreenRecorder?.Stop();
        }

        private void cmdPauseIn_Click(object sender, EventArgs e)
        {
            ScreenRecorder?.Pause();
        }

        private void cmdUnPauseIn_Click(object sender, EventArgs e)
        {
            ScreenRecorder?.UnPause();
        }
        private void cmdOrderLicense_Click(object sender, EventArgs e)
        {
            Process.Start("https://www.vendor.example/developers/cs-screen-recorder/?cmd=order");
        }

        private void cboRecorderMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            using (CSScreenRecorder.ScreenRecorder objScreenRecorder = new CSScreenRecorder.ScreenRecorder("UserName", "RegKey"))
            {
                Mode Mode = (Mode)Enum.Parse(typeof(Mode), cboRecorderMode.Text);
                cboAudioSource.DataSource = objScreenRecorder.GetDevices(Mode);
                int Index = objScreenRecorder.GetDeviceDefaultIndex(Mode);
                if (Index != -1)
                {
                    cboAudioSource.SelectedIndex = Index;
                }
                else
                {
                    cboAudioSource.SelectedIndex = 0;
                }
            }
        }
        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (ScreenRecorder != null && ScreenRecorder.RecordingState != CSScreenRecorder.ScreenRecorder.RecordingScreenState.Stopped)
                ScreenRecorder.Stop();
        }

        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                    components.Dispose();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.cmdOrderLicense = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabRecordToVideo = new System.Windows.Forms.TabPage();
            this.grpRecordToVideo = new System.Windows.Forms.GroupBox();
            this.lblVideoQuality = new System.Windows.Forms.Label();
            this.trcVideoEncoderQuality = new System.Windows.Forms.TrackBar();
            this.cboVideoCodecs = new System.Windows.Forms.ComboBox();
            this.lblCodecs = new System.Windows.Forms.Label();
            this.tabRecordToAudio = new System.Windows.Forms.TabPage();
            this.grpRecordToAudio = new System.Windows.Forms.GroupBox();
            this.lblDestinationFormat = new System.Windows.Forms.Label();
            this.cboAudioFormat = new System.Windows.Forms.ComboBox();
            this.cboChannels = new System.Windows.Forms.ComboBox();
            this.lblChannels = new System.Windows.Forms.Label();
            this.lblBits = new System.Windows.Forms.Label();
            this.cboBits = new System.Windows.Forms.ComboBox();
            this.lblSamplerate = new System.Windows.Forms.Label();
            this.cboSamplerate = new System.Windows.Forms.ComboBox();
            this.lblBitrate = new System.Windows.Forms.Label();
            this.cboBitrate = new System.Windows.Forms.ComboBox();
            this.lblRecorderMode = new System.Windows.Forms.Label();
            this.chkRecordAudio = new System.Windows.Forms.CheckBox();
            this.cboRecorderMode = new System.Windows.Forms.ComboBox();
            this.lblAudioSource = new System.Windows.Forms.Label();
            this.cboAudioSource = new System.Windows.Forms.ComboBox();
            this.lblPreview = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer();
            this.grpAdditional = new System.Windows.Forms.GroupBox();
            this.txtWatermarkText = new System.Windows.Forms.TextBox();
            this.lblWatermarkText = new System.Windows.Forms.Label();
            this.lblRotate = new System.Windows.Forms.Label();
            this.cboRotate = new System.Windows.Forms.ComboBox();
            this.chkTrackMouse = new System.Windows.Forms.CheckBox();
            this.lblFileName = new System.Windows.Forms.Label();
            this.txtFileName = new System.Windows.Forms.TextBox();
            this.lblLog = new System.Windows.Forms.Label();
            this.txtLog = new System.Windows.Forms.TextBox();
            this.picPreview = new System.Windows.Forms.PictureBox();
            this.cmdUnPauseIn = new System.Windows.Forms.Button();
            this.cmdPauseIn = new System.Windows.Forms.Button();
            this.cmdRecord = new System.Windows.Forms.Button();
            this.cmdStopRec = new System.Windows.Forms.Button();
            this.grpScreenSelection = new System.Windows.Forms.GroupBox();
            this.btnActiveWindow = new System.Windows.Forms.Button();
            this.lblSpinningToolBorder = new System.Windows.Forms.Label();
            this.lblSpinningToolStyle = new System.Windows.Forms.Label();
            this.lblSpinningToolColor = new System.Windows.Forms.Label();
            this.txtSpinningToolBorder = new System.Windows.Forms.TextBox();
            this.txtTop = new System.Windows.Forms.TextBox();
            this.txtLeft = new System.Windows.Forms.TextBox();
            this.cboSpinningToolStyle = new System.Windows.Forms.ComboBox();
            this.txtWidth = new System.Windows.Forms.TextBox();
            this.cboSpinningToolColor = new System.Windows.Forms.ComboBox();
            this.txtHeight = new System.Windows.Forms.TextBox();
            this.btnSpinningTool = new System.Windows.Forms.Button();
            this.lblTop = new System.Windows.Forms.Label();
            this.lblHeight = new System.Windows.Forms.Label();
            this.lblLeft = new System.Windows.Forms.Label();
            this.lblWidth = new System.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.tabRecordToVideo.SuspendLayout();
            this.grpRecordToVideo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.trcVideoEncoderQuality).BeginInit();
            this.tabRecordToAudio.SuspendLayout();
            this.grpRecordToAudio.SuspendLayout();
            this.grpAdditional.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.picPreview).BeginInit();
            this.grpScreenSelection.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdOrderLicense
            // 
            this.cmdOrderLicense.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
            this.cmdOrderLicense.Image = (Image)resources.GetObject("cmdOrderLicense.Image");
            this.cmdOrderLicense.ImageAlign = ContentAlignment.MiddleLeft;
            this.cmdOrderLicense.Location = new Point(864, 680);
            this.cmdOrderLicense.Name = "cmdOrderLicense";
            this.cmdOrderLicense.Size = new Size(168, 33);
            this.cmdOrderLicense.TabIndex = 111;
            this.cmdOrderLicense.Text = "Order a license online";
            this.cmdOrderLicense.UseVisualStyleBackColor = true;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabRecordToVideo);
            this.tabControl1.Controls.Add(this.tabRecordToAudio);
            this.tabControl1.Location = new Point(21, 219);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(426, 334);
            this.tabControl1.TabIndex = 110;
            // 
            // tabRecordToVideo
            // 
            this.tabRecordToVideo.BackColor = SystemColors.Control;
            this.tabRecordToVideo.Controls.Add(this.grpRecordToVideo);
            this.tabRecordToVideo.Location = new Point(4, 22);
            this.tabRecordToVideo.Name = "tabRecordToVideo";
            this.tabRecordToVideo.Padding = new Padding(3);
            this.tabRecordToVideo.Size = new Size(418, 308);
            this.tabRecordToVideo.TabIndex = 0;
            this.tabRecordToVideo.Text = "Video";
            // 
            // grpRecordToVideo
            // 
            this.grpRecordToVideo.BackColor = SystemColors.ControlLightLight;
            this.grpRecordToVideo.Controls.Add(this.lblVideoQuality);
            this.grpRecordToVideo.Controls.Add(this.trcVideoEncoderQuality);
            this.grpRecordToVideo.Controls.Add(this.cboVideoCodecs);
            this.grpRecordToVideo.Controls.Add(this.lblCodecs);
            this.grpRecordToVideo.Location = new Point(3, 3);
            this.grpRecordToVideo.Name = "grpRecordToVideo";
            this.grpRecordToVideo.Size = new Size(409, 349);
            this.grpRecordToVideo.TabIndex = 15;
            this.grpRecordToVideo.TabStop = false;
            // 
            // lblVideoQuality
            // 
            this.lblVideoQuality.AutoSize = true;
            this.lblVideoQuality.Location = new Point(20, 77);
            this.lblVideoQuality.Name = "lblVideoQuality";
            this.lblVideoQuality.Size = new Size(69, 13);
            this.lblVideoQuality.TabIndex = 11;
            this.lblVideoQuality.Text = "Video Quality";
            // 
            // trcVideoEncoderQuality
            // 
            this.trcVideoEncoderQuality.Location = new Point(23, 95);
            this.trcVideoEncoderQuality.Maximum = 100;
            this.trcVideoEncoderQuality.Name = "trcVideoEncoderQuality";
            this.trcVideoEncoderQuality.Size = new Size(362, 45);
            this.trcVideoEncoderQuality.TabIndex = 10;
            this.trcVideoEncoderQuality.Value = 70;
            // 
            // cboVideoCodecs
            // 
            this.cboVideoCodecs.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboVideoCodecs.FormattingEnabled = true;
            this.cboVideoCodecs.Location = new Point(23, 42);
            this.cboVideoCodecs.Name = "cboVideoCodecs";
            this.cboVideoCodecs.Size = new Size(363, 21);
            this.cboVideoCodecs.TabIndex = 0;
            // 
            // lblCodecs
            // 
            this.lblCodecs.AutoSize = true;
            this.lblCodecs.Location = new Point(20, 26);
            this.lblCodecs.Name = "lblCodecs";
            this.lblCodecs.Size = new Size(43, 13);
            this.lblCodecs.TabIndex = 2;
            this.lblCodecs.Text = "Codecs";
            // 
            // tabRecordToAudio
            // 
            this.tabRecordToAudio.Controls.Add(this.grpRecordToAudio);
            this.tabRecordToAudio.Location = new Point(4, 22);
            this.tabRecordToAudio.Name = "tabRecordToAudio";
            this.tabRecordToAudio.Size = new Size(418, 308);
            this.tabRecordToAudio.TabIndex = 1;
            this.tabRecordToAudio.Text = "Audio";
            this.tabRecordToAudio.UseVisualStyleBackColor = true;
            // 
            // grpRecordToAudio
            // 
            this.grpRecordToAudio.Controls.Add(this.lblDestinationFormat);
            this.grpRecordToAudio.Controls.Add(this.cboAudioFormat);
            this.grpRecordToAudio.Controls.Add(this.cboChannels);
            this.grpRecordToAudio.Controls.Add(this.lblChannels);
            this.grpRecordToAudio.Controls.Add(this.lblBits);
            this.grpRecordToAudio.Controls.Add(this.cboBits);
            this.grpRecordToAudio.Controls.Add(this.lblSamplerate);
            this.grpRecordToAudio.Controls.Add(this.cboSamplerate);
            this.grpRecordToAudio.Controls.Add(this.lblBitrate);
            this.grpRecordToAudio.Controls.Add(this.cboBitrate);
            this.grpRecordToAudio.Controls.Add(this.lblRecorderMode);
            this.grpRecordToAudio.Controls.Add(this.chkRecordAudio);
            this.grpRecordToAudio.Controls.Add(this.cboRecorderMode);
            this.grpRecordToAudio.Controls.Add(this.lblAudioSource);
            this.grpRecordToAudio.Controls.Add(this.cboAudioSource);
            this.grpRecordToAudio.Location = new Point(2, 3);
            this.grpRecordToAudio.Name = "grpRecordToAudio";
            this.grpRecordToAudio.Size = new Size(413, 270);
            this.grpRecordToAudio.TabIndex = 1;
            this.grpRecordToAudio.TabStop = false;
            // 
            // lblDestinationFormat
            // 
            this.lblDestinationFormat.AutoSize = true;
            this.lblDestinationFormat.Location = new Point(11, 158);
            this.lblDestinationFormat.Name = "lblDestinationFormat";
            this.lblDestinationFormat.Size = new Size(69, 13);
            this.lblDestinationFormat.TabIndex = 119;
            this.lblDestinationFormat.Text = "Audio Format";
            // 
            // cboAudioFormat
            // 
            this.cboAudioFormat.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboAudioFormat.FormattingEnabled = true;
            this.cboAudioFormat.Location = new Point(15, 174);
            this.cboAudioFormat.Name = "cboAudioFormat";
            this.cboAudioFormat.Size = new Size(188, 21);
            this.cboAudioFormat.TabIndex = 118;
            // 
            // cboChannels
            // 
            this.cboChannels.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboChannels.FormattingEnabled = true;
            this.cboChannels.Location = new Point(208, 223);
            this.cboChannels.Name = "cboChannels";
            this.cboChannels.Size = new Size(91, 21);
            this.cboChannels.TabIndex = 117;
            // 
            // lblChannels
            // 
            this.lblChannels.AutoSize = true;
            this.lblChannels.Location = new Point(205, 207);
            this.lblChannels.Name = "lblChannels";
            this.lblChannels.Size = new Size(51, 13);
            this.lblChannels.TabIndex = 116;
            this.lblChannels.Text = "Channels";
            // 
            // lblBits
            // 
            this.lblBits.AutoSize = true;
            this.lblBits.Location = new Point(302, 207);
            this.lblBits.Name = "lblBits";
            this.lblBits.Size = new Size(49, 13);
            this.lblBits.TabIndex = 115;
            this.lblBits.Text = "Bit depth";
            // 
            // cboBits
            // 
            this.cboBits.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboBits.FormattingEnabled = true;
            this.cboBits.Location = new Point(305, 223);
            this.cboBits.Name = "cboBits";
            this.cboBits.Size = new Size(91, 21);
            this.cboBits.TabIndex = 114;
            // 
            // lblSamplerate
            // 
            this.lblSamplerate.AutoSize = true;
            this.lblSamplerate.Location = new Point(108, 207);
            this.lblSamplerate.Name = "lblSamplerate";
            this.lblSamplerate.Size = new Size(60, 13);
            this.lblSamplerate.TabIndex = 113;
            this.lblSamplerate.Text = "Samplerate";
            // 
            // cboSamplerate
            // 
            this.cboSamplerate.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboSamplerate.FormattingEnabled = true;
            this.cboSamplerate.Location = new Point(111, 223);
            this.cboSamplerate.Name = "cboSamplerate";
            this.cboSamplerate.Size = new Size(91, 21);
            this.cboSamplerate.TabIndex = 112;
            // 
            // lblBitrate
            // 
            this.lblBitrate.AutoSize = true;
            this.lblBitrate.Location = new Point(12, 207);
            this.lblBitrate.Name = "lblBitrate";
            this.lblBitrate.Size = new Size(37, 13);
            this.lblBitrate.TabIndex = 111;
            this.lblBitrate.Text = "Bitrate";
            // 
            // cboBitrate
            // 
            this.cboBitrate.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboBitrate.FormattingEnabled = true;
            this.cboBitrate.Location = new Point(15, 223);
            this.cboBitrate.Name = "cboBitrate";
            this.cboBitrate.Size = new Size(91, 21);
            this.cboBitrate.TabIndex = 110;
            // 
            // lblRecorderMode
            // 
            this.lblRecorderMode.AutoSize = true;
            this.lblRecorderMode.Location = new Point(12, 62);
            this.lblRecorderMode.Name = "lblRecorderMode";
            this.lblRecorderMode.Size = new Size(81, 13);
            this.lblRecorderMode.TabIndex = 109;
            this.lblRecorderMode.Text = "Recorder Mode";
            // 
            // chkRecordAudio
            // 
            this.chkRecordAudio.AutoSize = true;
            this.chkRecordAudio.Checked = true;
            this.chkRecordAudio.CheckState = CheckState.Checked;
            this.chkRecordAudio.Location = new Point(14, 32);
            this.chkRecordAudio.Name = "chkRecordAudio";
            this.chkRecordAudio.Size = new Size(91, 17);
            this.chkRecordAudio.TabIndex = 102;
            this.chkRecordAudio.Text = "Record Audio";
            this.chkRecordAudio.UseVisualStyleBackColor = true;
            // 
            // cboRecorderMode
            // 
            this.cboRecorderMode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboRecorderMode.FormattingEnabled = true;
            this.cboRecorderMode.Location = new Point(15, 78);
            this.cboRecorderMode.Name = "cboRecorderMode";
            this.cboRecorderMode.Size = new Size(381, 21);
            this.cboRecorderMode.TabIndex = 108;
            // 
            // lblAudioSource
            // 
            this.lblAudioSource.AutoSize = true;
            this.lblAudioSource.Location = new Point(12, 109);
            this.lblAudioSource.Name = "lblAudioSource";
            this.lblAudioSource.Size = new Size(71, 13);
            this.lblAudioSource.TabIndex = 107;
            this.lblAudioSource.Text = "Audio Source";
            // 
            // cboAudioSource
            // 
            this.cboAudioSource.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboAudioSource.FormattingEnabled = true;
            this.cboAudioSource.Location = new Point(15, 125);
            this.cboAudioSource.Name = "cboAudioSource";
            this.cboAudioSource.Size = new Size(381, 21);
            this.cboAudioSource.TabIndex = 106;
            // 
            // lblPreview
            // 
            this.lblPreview.AutoSize = true;
            this.lblPreview.Location = new Point(735, 277);
            this.lblPreview.Name = "lblPreview";
            this.lblPreview.Size = new Size(45, 13);
            this.lblPreview.TabIndex = 108;
            this.lblPreview.Text = "Preview";
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            // 
            // grpAdditional
            // 
            this.grpAdditional.Controls.Add(this.txtWatermarkText);
            this.grpAdditional.Controls.Add(this.lblWatermarkText);
            this.grpAdditional.Controls.Add(this.lblRotate);
            this.grpAdditional.Controls.Add(this.cboRotate);
            this.grpAdditional.Controls.Add(this.chkTrackMouse);
            this.grpAdditional.Location = new Point(21, 559);
            this.grpAdditional.Name = "grpAdditional";
            this.grpAdditional.Size = new Size(431, 106);
            this.grpAdditional.TabIndex = 109;
            this.grpAdditional.TabStop = false;
            this.grpAdditional.Text = "Additional";
            // 
            // txtWatermarkText
            // 
            this.txtWatermarkText.Location = new Point(144, 75);
            this.txtWatermarkText.Name = "txtWatermarkText";
            this.txtWatermarkText.Size = new Size(241, 20);
            this.txtWatermarkText.TabIndex = 22;
            this.txtWatermarkText.Text = "WaterMark";
            // 
            // lblWatermarkText
            // 
            this.lblWatermarkText.AutoSize = true;
            this.lblWatermarkText.Location = new Point(19, 82);
            this.lblWatermarkText.Name = "lblWatermarkText";
            this.lblWatermarkText.Size = new Size(59, 13);
            this.lblWatermarkText.TabIndex = 23;
            this.lblWatermarkText.Text = "Watermark";
            // 
            // lblRotate
            // 
            this.lblRotate.AutoSize = true;
            this.lblRotate.Location = new Point(20, 56);
            this.lblRotate.Name = "lblRotate";
            this.lblRotate.Size = new Size(39, 13);
            this.lblRotate.TabIndex = 21;
            this.lblRotate.Text = "Rotate";
            // 
            // cboRotate
            // 
            this.cboRotate.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboRotate.FormattingEnabled = true;
            this.cboRotate.Location = new Point(144, 48);
            this.cboRotate.Name = "cboRotate";
            this.cboRotate.Size = new Size(241, 21);
            this.cboRotate.TabIndex = 20;
            // 
            // chkTrackMouse
            // 
            this.chkTrackMouse.AutoSize = true;
            this.chkTrackMouse.Checked = true;
            this.chkTrackMouse.CheckState = CheckState.Checked;
            this.chkTrackMouse.Location = new Point(22, 19);
            this.chkTrackMouse.Name = "chkTrackMouse";
            this.chkTrackMouse.Size = new Size(89, 17);
            this.chkTrackMouse.TabIndex = 19;
            this.chkTrackMouse.Text = "Track Mouse";
            this.chkTrackMouse.UseVisualStyleBackColor = true;
            // 
            // lblFileName
            // 
            this.lblFileName.AutoSize = true;
            this.lblFileName.Location = new Point(18, 8);
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.Size = new Size(54, 13);
            this.lblFileName.TabIndex = 107;
            this.lblFileName.Text = "File Name";
            // 
            // txtFileName
            // 
            this.txtFileName.Location = new Point(21, 24);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.Size = new Size(1010, 20);
            this.txtFileName.TabIndex = 106;
            this.txtFileName.Text = "File Name";
            // 
            // lblLog
            // 
            this.lblLog.AutoSize = true;
            this.lblLog.Location = new Point(462, 559);
            this.lblLog.Name = "lblLog";
            this.lblLog.Size = new Size(25, 13);
            this.lblLog.TabIndex = 105;
            this.lblLog.Text = "Log";
            // 
            // txtLog
            // 
            this.txtLog.Location = new Point(465, 576);
            this.txtLog.Multiline = true;
            this.txtLog.Name = "txtLog";
            this.txtLog.ScrollBars = ScrollBars.Vertical;
            this.txtLog.Size = new Size(564, 89);
            this.txtLog.TabIndex = 104;
            // 
            // picPreview
            // 
            this.picPreview.BorderStyle = BorderStyle.FixedSingle;
            this.picPreview.Location = new Point(465, 60);
            this.picPreview.Name = "picPreview";
            this.picPreview.Size = new Size(567, 481);
            this.picPreview.TabIndex = 103;
            this.picPreview.TabStop = false;
            // 
            // cmdUnPauseIn
            // 
            this.cmdUnPauseIn.BackColor = SystemColors.Control;
            this.cmdUnPauseIn.Cursor = Cursors.Default;
            this.cmdUnPauseIn.Font = new Font("Arial", 8.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmdUnPauseIn.ForeColor = SystemColors.ControlText;
            this.cmdUnPauseIn.Location = new Point(318, 680);
            this.cmdUnPauseIn.Name = "cmdUnPauseIn";
            this.cmdUnPauseIn.RightToLeft = RightToLeft.No;
            this.cmdUnPauseIn.Size = new Size(128, 33);
            this.cmdUnPauseIn.TabIndex = 102;
            this.cmdUnPauseIn.Text = "Unpause Record";
            this.cmdUnPauseIn.UseVisualStyleBackColor = false;
            // 
            // cmdPauseIn
            // 
            this.cmdPauseIn.BackColor = SystemColors.Control;
            this.cmdPauseIn.Cursor = Cursors.Default;
            this.cmdPauseIn.Font = new Font("Arial", 8.0f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmdPauseIn.ForeColor = SystemColors.ControlText;
            this.cmdPauseIn.Location = new Point(201, 680);
            this.cmdPauseIn.Name = "cmdPauseIn";
            this.cmdPauseIn.RightToLeft = RightToLeft.No;
            this.cmdPauseIn.Size = new Size(111, 33);
            this.cmdPauseIn.TabIndex = 101;
            this.cmdPauseIn.Text = "Pause Record";
            this.cmdPauseIn.UseVisualStyleBackColor = false;
            // 
            // cmdRecord
            // 
            this.cmdRecord.BackColor = SystemColors.Control;
            this.cmdRecord.Cursor = Cursors.Default;
            this.cmdRecord.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmdRecord.ForeColor = SystemColors.ControlText;
            this.cmdRecord.Image = (Image)resources.GetObject("cmdRecord.Image");
            this.cmdRecord.Location = new Point(21, 680);
            this.cmdRecord.Name = "cmdRecord";
            this.cmdRecord.RightToLeft = RightToLeft.No;
            this.cmdRecord.Size = new Size(84, 33);
            this.cmdRecord.TabIndex = 100;
            this.cmdRecord.TextAlign = ContentAlignment.BottomCenter;
            this.cmdRecord.UseVisualStyleBackColor = false;
            // 
            // cmdStopRec
            // 
            this.cmdStopRec.BackColor = SystemColors.Control;
            this.cmdStopRec.Cursor = Cursors.Default;
            this.cmdStopRec.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmdStopRec.ForeColor = SystemColors.ControlText;
            this.cmdStopRec.Image = (Image)resources.GetObject("cmdStopRec.Image");
            this.cmdStopRec.Location = new Point(111, 680);
            this.cmdStopRec.Name = "cmdStopRec";
            this.cmdStopRec.RightToLeft = RightToLeft.No;
            this.cmdStopRec.Size = new Size(84, 33);
            this.cmdStopRec.TabIndex = 99;
            this.cmdStopRec.TextAlign = ContentAlignment.BottomCenter;
            this.cmdStopRec.UseVisualStyleBackColor = false;
            // 
            // grpScreenSelection
            // 
            this.grpScreenSelection.Controls.Add(this.btnActiveWindow);
            this.grpScreenSelection.Controls.Add(this.lblSpinningToolBorder);
            this.grpScreenSelection.Controls.Add(this.lblSpinningToolStyle);
            this.grpScreenSelection.Controls.Add(this.lblSpinningToolColor);
            this.grpScreenSelection.Controls.Add(this.txtSpinningToolBorder);
            this.grpScreenSelection.Controls.Add(this.txtTop);
            this.grpScreenSelection.Controls.Add(this.txtLeft);
            this.grpScreenSelection.Controls.Add(this.cboSpinningToolStyle);
            this.grpScreenSelection.Controls.Add(this.txtWidth);
            this.grpScreenSelection.Controls.Add(this.cboSpinningToolColor);
            this.grpScreenSelection.Controls.Add(this.txtHeight);
            this.grpScreenSelection.Controls.Add(this.btnSpinningTool);
            this.grpScreenSelection.Controls.Add(this.lblTop);
            this.grpScreenSelection.Controls.Add(this.lblHeight);
            this.grpScreenSelection.Controls.Add(this.lblLeft);
            this.grpScreenSelection.Controls.Add(this.lblWidth);
            this.grpScreenSelection.Location = new Point(21, 50);
            this.grpScreenSelection.Name = "grpScreenSelection";
            this.grpScreenSelection.Size = new Size(431, 163);
            this.grpScreenSelection.TabIndex = 98;
            this.grpScreenSelection.TabStop = false;
            this.grpScreenSelection.Text = "Screen area selection";
            // 
            // btnActiveWindow
            // 
            this.btnActiveWindow.Location = new Point(230, 118);
            this.btnActiveWindow.Name = "btnActiveWindow";
            this.btnActiveWindow.Size = new Size(153, 30);
            this.btnActiveWindow.TabIndex = 19;
            this.btnActiveWindow.Text = "Get active window";
            this.btnActiveWindow.UseVisualStyleBackColor = true;
            // 
            // lblSpinningToolBorder
            // 
            this.lblSpinningToolBorder.AutoSize = true;
            this.lblSpinningToolBorder.Location = new Point(299, 75);
            this.lblSpinningToolBorder.Name = "lblSpinningToolBorder";
            this.lblSpinningToolBorder.Size = new Size(59, 13);
            this.lblSpinningToolBorder.TabIndex = 18;
            this.lblSpinningToolBorder.Text = "Border size";
            // 
            // lblSpinningToolStyle
            // 
            this.lblSpinningToolStyle.AutoSize = true;
            this.lblSpinningToolStyle.Location = new Point(161, 75);
            this.lblSpinningToolStyle.Name = "lblSpinningToolStyle";
            this.lblSpinningToolStyle.Size = new Size(92, 13);
            this.lblSpinningToolStyle.TabIndex = 18;
            this.lblSpinningToolStyle.Text = "Spinning tool style";
            // 
            // lblSpinningToolColor
            // 
            this.lblSpinningToolColor.AutoSize = true;
            this.lblSpinningToolColor.Location = new Point(31, 75);
            this.lblSpinningToolColor.Name = "lblSpinningToolColor";
            this.lblSpinningToolColor.Size = new Size(94, 13);
            this.lblSpinningToolColor.TabIndex = 17;
            this.lblSpinningToolColor.Text = "Spinning tool color";
            // 
            // txtSpinningToolBorder
            // 
            this.txtSpinningToolBorder.Location = new Point(301, 91);
            this.txtSpinningToolBorder.Name = "txtSpinningToolBorder";
            this.txtSpinningToolBorder.Size = new Size(84, 20);
            this.txtSpinningToolBorder.TabIndex = 15;
            this.txtSpinningToolBorder.Text = "5";
            // 
            // txtTop
            // 
            this.txtTop.Location = new Point(31, 45);
            this.txtTop.Name = "txtTop";
            this.txtTop.Size = new Size(84, 20);
            this.txtTop.TabIndex = 4;
            // 
            // txtLeft
            // 
            this.txtLeft.Location = new Point(121, 45);
            this.txtLeft.Name = "txtLeft";
            this.txtLeft.Size = new Size(84, 20);
            this.txtLeft.TabIndex = 5;
            // 
            // cboSpinningToolStyle
            // 
            this.cboSpinningToolStyle.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboSpinningToolStyle.FormattingEnabled = true;
            this.cboSpinningToolStyle.Items.AddRange(new object[] {
            "Solid",
            "Dash",
            "Dot",
            "DashDot",
            "DashDotDot"});
            this.cboSpinningToolStyle.Location = new Point(164, 91);
            this.cboSpinningToolStyle.Name = "cboSpinningToolStyle";
            this.cboSpinningToolStyle.Size = new Size(131, 21);
            this.cboSpinningToolStyle.TabIndex = 14;
            // 
            // txtWidth
            // 
            this.txtWidth.Location = new Point(211, 45);
            this.txtWidth.Name = "txtWidth";
            this.txtWidth.Size = new Size(84, 20);
            this.txtWidth.TabIndex = 6;
            // 
            // cboSpinningToolColor
            // 
            this.cboSpinningToolColor.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboSpinningToolColor.FormattingEnabled = true;
            this.cboSpinningToolColor.Location = new Point(31, 91);
            this.cboSpinningToolColor.Name = "cboSpinningToolColor";
            this.cboSpinningToolColor.Size = new Size(127, 21);
            this.cboSpinningToolColor.TabIndex = 13;
            // 
            // txtHeight
            // 
            this.txtHeight.Location = new Point(301, 45);
            this.txtHeight.Name = "txtHeight";
            this.txtHeight.Size = new Size(84, 20);
            this.txtHeight.TabIndex = 7;
            // 
            // btnSpinningTool
            // 
            this.btnSpinningTool.Location = new Point(31, 118);
            this.btnSpinningTool.Name = "btnSpinningTool";
            this.btnSpinningTool.Size = new Size(193, 30);
            this.btnSpinningTool.TabIndex = 12;
            this.btnSpinningTool.Text = "Spinning Tool";
            this.btnSpinningTool.UseVisualStyleBackColor = true;
            // 
            // lblTop
            // 
            this.lblTop.AutoSize = true;
            this.lblTop.Location = new Point(30, 25);
            this.lblTop.Name = "lblTop";
            this.lblTop.Size = new Size(26, 13);
            this.lblTop.TabIndex = 8;
            this.lblTop.Text = "Top";
            // 
            // lblHeight
            // 
            this.lblHeight.AutoSize = true;
            this.lblHeight.Location = new Point(299, 25);
            this.lblHeight.Name = "lblHeight";
            this.lblHeight.Size = new Size(38, 13);
            this.lblHeight.TabIndex = 11;
            this.lblHeight.Text = "Height";
            // 
            // lblLeft
            // 
            this.lblLeft.AutoSize = true;
            this.lblLeft.Location = new Point(118, 25);
            this.lblLeft.Name = "lblLeft";
            this.lblLeft.Size = new Size(25, 13);
            this.lblLeft.TabIndex = 9;
            this.lblLeft.Text = "Left";
            // 
            // lblWidth
            // 
            this.lblWidth.AutoSize = true;
            this.lblWidth.Location = new Point(208, 25);
            this.lblWidth.Name = "lblWidth";
            this.lblWidth.Size = new Size(35, 13);
            this.lblWidth.TabIndex = 10;
            this.lblWidth.Text = "Width";
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new SizeF(6.0f, 13.0f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1054, 725);
            this.Controls.Add(this.cmdOrderLicense);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.lblPreview);
            this.Controls.Add(this.grpAdditional);
            this.Controls.Add(this.lblFileName);
            this.Controls.Add(this.txtFileName);
            this.Controls.Add(this.lblLog);
            this.Controls.Add(this.txtLog);
            this.Controls.Add(this.picPreview);
            this.Controls.Add(this.cmdUnPauseIn);
            this.Controls.Add(this.cmdPauseIn);
            this.Controls.Add(this.cmdRecord);
            this.Controls.Add(this.cmdStopRec);
            this.Controls.Add(this.grpScreenSelection);
            this.Name = "frmMain";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "CSScreenRecorder VB";
            this.tabControl1.ResumeLayout(false);
            this.tabRecordToVideo.ResumeLayout(false);
            this.grpRecordToVideo.ResumeLayout(false);
            this.grpRecordToVideo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.trcVideoEncoderQuality).EndInit();
            this.tabRecordToAudio.ResumeLayout(false);
            this.grpRecordToAudio.ResumeLayout(false);
            this.grpRecordToAudio.PerformLayout();
            this.grpAdditional.ResumeLayout(false);
            this.grpAdditional.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.picPreview).EndInit();
            this.grpScreenSelection.ResumeLayout(false);
            this.grpScreenSelection.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Button _cmdOrderLicense;

        private Button cmdOrderLicense
        {
            get
            {
                return _cmdOrderLicense;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = cmdOrderLicense_Click;
                var obj = _cmdOrderLicense;
                if (obj != null)
                {
                    obj.Click -= handler;
                }

                _cmdOrderLicense = value;
                obj = _cmdOrderLicense;
                if (obj != null)
                {
                    obj.Click += handler;
                }
            }
        }

        private TabControl _tabControl1;

        private TabControl tabControl1
        {
            get
            {
                return _tabControl1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tabControl1 = value;
            }
        }

        private TabPage _tabRecordToVideo;

        private TabPage tabRecordToVideo
        {
            get
            {
                return _tabRecordToVideo;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tabRecordToVideo = value;
            }
        }

        private GroupBox _grpRecordToVideo;

        private GroupBox grpRecordToVideo
        {
            get
            {
                return _grpRecordToVideo;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _grpRecordToVideo = value;
            }
        }

        private Label _lblVideoQuality;

        private Label lblVideoQuality
        {
            get
            {
                return _lblVideoQuality;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblVideoQuality = value;
            }
        }

        private TrackBar _trcVideoEncoderQuality;

        private TrackBar trcVideoEncoderQuality
        {
            get
            {
                return _trcVideoEncoderQuality;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _trcVideoEncoderQuality = value;
            }
        }

        private ComboBox _cboVideoCodecs;

        private ComboBox cboVideoCodecs
        {
            get
            {
                return _cboVideoCodecs;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _cboVideoCodecs = value;
            }
        }

        private Label _lblCodecs;

        private Label lblCodecs
        {
            get
            {
                return _lblCodecs;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblCodecs = value;
            }
        }

        private Label _lblPreview;

        private Label lblPreview
        {
            get
            {
                return _lblPreview;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblPreview = value;
            }
        }

        private Timer _timer1;

        private Timer timer1
        {
            get
            {
                return _timer1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = timer1_Tick;
                var obj = _timer1;
                if (obj != null)
                {
                    obj.Tick -= handler;
                }

                _timer1 = value;
                obj = _timer1;
                if (obj != null)
                {
                    obj.Tick += handler;
                }
            }
        }

        private GroupBox _grpAdditional;

        private GroupBox grpAdditional
        {
            get
            {
                return _grpAdditional;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _grpAdditional = value;
            }
        }

        private TextBox _txtWatermarkText;

        private TextBox txtWatermarkText
        {
            get
            {
                return _txtWatermarkText;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _txtWatermarkText = value;
            }
        }

        private Label _lblWatermarkText;

        private Label lblWatermarkText
        {
            get
            {
                return _lblWatermarkText;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblWatermarkText = value;
            }
        }

        private Label _lblRotate;

        private Label lblRotate
        {
            get
            {
                return _lblRotate;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblRotate = value;
            }
        }

        private ComboBox _cboRotate;

        private ComboBox cboRotate
        {
            get
            {
                return _cboRotate;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _cboRotate = value;
            }
        }

        private CheckBox _chkTrackMouse;

        private CheckBox chkTrackMouse
        {
            get
            {
                return _chkTrackMouse;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _chkTrackMouse = value;
            }
        }

        private Label _lblFileName;

        private Label lblFileName
        {
            get
            {
                return _lblFileName;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblFileName = value;
            }
        }

        private TextBox _txtFileName;

        private TextBox txtFileName
        {
            get
            {
                return _txtFileName;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _txtFileName = value;
            }
        }

        private Label _lblLog;

        private Label lblLog
        {
            get
            {
                return _lblLog;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblLog = value;
            }
        }

        private TextBox _txtLog;

        private TextBox txtLog
        {
            get
            {
                return _txtLog;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _txtLog = value;
            }
        }

        private PictureBox _picPreview;

        private PictureBox picPreview
        {
            get
            {
                return _picPreview;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _picPreview = value;
            }
        }

        private Button _cmdUnPauseIn;

        public virtual Button cmdUnPauseIn
        {
            get
            {
                return _cmdUnPauseIn;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = cmdUnPauseIn_Click;
                var obj = _cmdUnPauseIn;
                if (obj != null)
                {
                    obj.Click -= handler;
                }

                _cmdUnPauseIn = value;
                obj = _cmdUnPauseIn;
                if (obj != null)
                {
                    obj.Click += handler;
                }
            }
        }

        private Button _cmdPauseIn;

        public virtual Button cmdPauseIn
        {
            get
            {
                return _cmdPauseIn;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = cmdPauseIn_Click;
                var obj = _cmdPauseIn;
                if (obj != null)
                {
                    obj.Click -= handler;
                }

                _cmdPauseIn = value;
                obj = _cmdPauseIn;
                if (obj != null)
                {
                    obj.Click += handler;
                }
            }
        }

        private Button _cmdRecord;

        public virtual Button cmdRecord
        {
            get
            {
                return _cmdRecord;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = cmdRecord_Click;
                var obj = _cmdRecord;
                if (obj != null)
                {
                    obj.Click -= handler;
                }

                _cmdRecord = value;
                obj = _cmdRecord;
                if (obj != null)
                {
                    obj.Click += handler;
                }
            }
        }

        private Button _cmdStopRec;

        public virtual Button cmdStopRec
        {
            get
            {
                return _cmdStopRec;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = cmdStopRec_Click;
                var obj = _cmdStopRec;
                if (obj != null)
                {
                    obj.Click -= handler;
                }

                _cmdStopRec = value;
                obj = _cmdStopRec;
                if (obj != null)
                {
                    obj.Click += handler;
                }
            }
        }

        private GroupBox _grpScreenSelection;

        private GroupBox grpScreenSelection
        {
            get
            {
                return _grpScreenSelection;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _grpScreenSelection = value;
            }
        }

        private Button _btnActiveWindow;

        private Button btnActiveWindow
        {
            get
            {
                return _btnActiveWindow;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = btnActiveWindow_Click;
                var obj = _btnActiveWindow;
                if (obj != null)
                {
                    obj.Click -= handler;
                }

                _btnActiveWindow = value;
                obj = _btnActiveWindow;
                if (obj != null)
                {
                    obj.Click += handler;
                }
            }
        }

        private Label _lblSpinningToolBorder;

        private Label lblSpinningToolBorder
        {
            get
            {
                return _lblSpinningToolBorder;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblSpinningToolBorder = value;
            }
        }

        private Label _lblSpinningToolStyle;

        private Label lblSpinningToolStyle
        {
            get
            {
                return _lblSpinningToolStyle;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblSpinningToolStyle = value;
            }
        }

        private Label _lblSpinningToolColor;

        private Label lblSpinningToolColor
        {
            get
            {
                return _lblSpinningToolColor;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblSpinningToolColor = value;
            }
        }

        private TextBox _txtSpinningToolBorder;

        private TextBox txtSpinningToolBorder
        {
            get
            {
                return _txtSpinningToolBorder;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _txtSpinningToolBorder = value;
            }
        }

        private TextBox _txtTop;

        private TextBox txtTop
        {
            get
            {
                return _txtTop;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _txtTop = value;
            }
        }

        private TextBox _txtLeft;

        private TextBox txtLeft
        {
            get
            {
                return _txtLeft;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _txtLeft = value;
            }
        }

        private ComboBox _cboSpinningToolStyle;

        private ComboBox cboSpinningToolStyle
        {
            get
            {
                return _cboSpinningToolStyle;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _cboSpinningToolStyle = value;
            }
        }

        private TextBox _txtWidth;

        private TextBox txtWidth
        {
            get
            {
                return _txtWidth;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _txtWidth = value;
            }
        }

        private ComboBox _cboSpinningToolColor;

        private ComboBox cboSpinningToolColor
        {
            get
            {
                return _cboSpinningToolColor;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _cboSpinningToolColor = value;
            }
        }

        private TextBox _txtHeight;

        private TextBox txtHeight
        {
            get
            {
                return _txtHeight;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _txtHeight = value;
            }
        }

        private Button _btnSpinningTool;

        private Button btnSpinningTool
        {
            get
            {
                return _btnSpinningTool;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = btnSpinningTool_Click;
                var obj = _btnSpinningTool;
                if (obj != null)
                {
                    obj.Click -= handler;
                }

                _btnSpinningTool = value;
                obj = _btnSpinningTool;
                if (obj != null)
                {
                    obj.Click += handler;
                }
            }
        }

        private Label _lblTop;

        private Label lblTop
        {
            get
            {
                return _lblTop;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblTop = value;
            }
        }

        private Label _lblHeight;

        private Label lblHeight
        {
            get
            {
                return _lblHeight;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblHeight = value;
            }
        }

        private Label _lblLeft;

        private Label lblLeft
        {
            get
            {
                return _lblLeft;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblLeft = value;
            }
        }

        private Label _lblWidth;

        private Label lblWidth
        {
            get
            {
                return _lblWidth;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblWidth = value;
            }
        }

        private TabPage _tabRecordToAudio;

        internal virtual TabPage tabRecordToAudio
        {
            get
            {
                return _tabRecordToAudio;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tabRecordToAudio = value;
            }
        }

        private GroupBox _grpRecordToAudio;

        private GroupBox grpRecordToAudio
        {
            get
            {
                return _grpRecordToAudio;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _grpRecordToAudio = value;
            }
        }

        private Label _lblDestinationFormat;

        private Label lblDestinationFormat
        {
            get
            {
                return _lblDestinationFormat;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblDestinationFormat = value;
            }
        }

        private ComboBox _cboAudioFormat;

        private ComboBox cboAudioFormat
        {
            get
            {
                return _cboAudioFormat;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _cboAudioFormat = value;
            }
        }

        private ComboBox _cboChannels;

        private ComboBox cboChannels
        {
            get
            {
                return _cboChannels;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _cboChannels = value;
            }
        }

        private Label _lblChannels;

        private Label lblChannels
        {
            get
            {
                return _lblChannels;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblChannels = value;
            }
        }

        private Label _lblBits;

        private Label lblBits
        {
            get
            {
                return _lblBits;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblBits = value;
            }
        }

        private ComboBox _cboBits;

        private ComboBox cboBits
        {
            get
            {
                return _cboBits;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _cboBits = value;
            }
        }

        private Label _lblSamplerate;

        private Label lblSamplerate
        {
            get
            {
                return _lblSamplerate;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblSamplerate = value;
            }
        }

        private ComboBox _cboSamplerate;

        private ComboBox cboSamplerate
        {
            get
            {
                return _cboSamplerate;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _cboSamplerate = value;
            }
        }

        private Label _lblBitrate;

        private Label lblBitrate
        {
            get
            {
                return _lblBitrate;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblBitrate = value;
            }
        }

        private ComboBox _cboBitrate;

        private ComboBox cboBitrate
        {
            get
            {
                return _cboBitrate;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _cboBitrate = value;
            }
        }

        private Label _lblRecorderMode;

        private Label lblRecorderMode
        {
            get
            {
                return _lblRecorderMode;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblRecorderMode = value;
            }
        }

        private CheckBox _chkRecordAudio;

        private CheckBox chkRecordAudio
        {
            get
            {
                return _chkRecordAudio;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _chkRecordAudio = value;
            }
        }

        private ComboBox _cboRecorderMode;

        private ComboBox cboRecorderMode
        {
            get
            {
                return _cboRecorderMode;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = cboRecorderMode_SelectedIndexChanged;
                var obj = _cboRecorderMode;
                if (obj != null)
                {
                    obj.SelectedIndexChanged -= handler;
                }

                _cboRecorderMode = value;
                obj = _cboRecorderMode;
                if (obj != null)
                {
                    obj.SelectedIndexChanged += handler;
                }
            }
        }

        private Label _lblAudioSource;

        private Label lblAudioSource
        {
            get
            {
                return _lblAudioSource;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblAudioSource = value;
            }
        }

        private ComboBox _cboAudioSource;

        private ComboBox cboAudioSource
        {
            get
            {
                return _cboAudioSource;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _cboAudioSource = value;
            }
        }
    }
}
