/*
 * A full-screen form that previews up to three video input devices and stores which position each
 * device index serves: left eye, central camera or right eye. On load it starts one player per
 * detected device, in device order, and unlocks the buttons after a fixed wait. Each player's
 * frames get a timestamp and are copied into a picture box on the UI thread. The three combo boxes
 * fill on first click, and saving is enabled once all three hold distinct choices. Saving picks an
 * ini path from the ModeloTopo value and writes the device index under one connector key per
 * position. Leaving stops the players, closes this form and opens Principal.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Threading.Tasks;
using System.Net.Sockets;
using AForge.Video.DirectShow;
using System.Media;

namespace ServiceSolaris
{
    /// <summary>
    /// Each of the three columns pairs device index n-1 (videoDevices[n-1]) with player n, picture
    /// box n, config button n and combo box n. The value saved for combo n is n-1.
    /// </summary>
    public class Configuracao : Form
    {
        public AForge.Video.DirectShow.VideoCaptureDevice cam1;
        public AForge.Video.DirectShow.VideoCaptureDevice cam2;
        public AForge.Video.DirectShow.VideoCaptureDevice cam3;
        private Button btnVoltarConfig;
        private AForge.Controls.VideoSourcePlayer videoSourcePlayer2; // JANELA DE EXIBIÇÂO DAS CÂMERAS
        private AForge.Controls.VideoSourcePlayer videoSourcePlayer3;
        private AForge.Controls.VideoSourcePlayer videoSourcePlayer1;
        private ComboBox cbEscolheCamera_1;
        private ComboBox cbEscolheCamera_2;
        private ComboBox cbEscolheCamera_3;
        private Button btn_GravarIni;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private Panel panel1;
        private PictureBox pictureBox_VSP1;
        private PictureBox pictureBox_VSP2;
        private PictureBox pictureBox_VSP3;
        private Button btnConfigCam1;
        private Button btnConfigCam2;
        private Button btnConfigCam3;
        private GroupBox groupBox4;
        private GroupBox groupBox5;
        private GroupBox groupBox6;
        private GroupBox groupBox7;
        private Label lbAvisoCameras;
        private System.ComponentModel.IContainer components = null;

        public Configuracao()
        {
            InitializeComponent();
        }

		/// <summary>
		/// Runs on Load as async void, so the UI thread stays free during the wait below. Every
		/// button is locked and the control box hidden while the players start.
		/// </summary>
		private async void Configuracao_Load(object sender, EventArgs e)
        {
            lbAvisoCameras.Text = "     Abrindo Câmeras - Aguarde...";
            lbAvisoCameras.Visible = true;
            btn_GravarIni.Enabled = false;
            btnVoltarConfig.Enabled = false;
            btnConfigCam1.Enabled = false;
            btnConfigCam2.Enabled = false;
            btnConfigCam3.Enabled = false;
            this.ControlBox = false;

            // The device count decides which players start: 1 starts player 1, 2 starts players 1
            // and 2, and 3 starts all three. With 0 or more than 3 devices no player starts, and
            // the buttons still unlock after the wait.
            FilterInfoCollection videoDevices = new FilterInfoCollection(FilterCategory.VideoInputDevice);
            int numcam = videoDevices.Count;

            if (numcam == 1 || numcam == 2 || numcam == 3)
            {
                VideoCaptureDevice cam1 = new VideoCaptureDevice(videoDevices[0].MonikerString);
                // Picks 320x240 among the device's reported capabilities. If several entries
                // match, the last one wins; if none match, VideoResolution is left as it was.
                foreach (VideoCapabilities res in cam1.VideoCapabilities)
                    if ((res.FrameSize.Width == 320) && (res.FrameSize.Height == 240))
                        cam1.VideoResolution = res;

                // Starting the player begins frame delivery on the source's own thread, which
                // calls videoSourcePlayer1_NewFrame for each frame.
                videoSourcePlayer1.VideoSource = cam1;
                videoSourcePlayer1.Start();
            }

            if (numcam == 2 || numcam == 3)
            {
                VideoCaptureDevice cam2 = new VideoCaptureDevice(videoDevices[1].MonikerString);
                foreach (VideoCapabilities res in cam2.VideoCapabilities)
                    if ((res.FrameSize.Width == 320) && (res.FrameSize.Height == 240))
                        cam2.VideoResolution = res;

                videoSourcePlayer2.VideoSource = cam2;
                videoSourcePlayer2.Start();
            }

            if (numcam == 3)
            {
                VideoCaptureDevice cam3 = new VideoCaptureDevice(videoDevices[2].MonikerString);
                foreach (VideoCapabilities res in cam3.VideoCapabilities)
                    if ((res.FrameSize.Width == 320) && (res.FrameSize.Height == 240))
                        cam3.VideoResolution = res;

                videoSourcePlayer3.VideoSource = cam3;
                videoSourcePlayer3.Start();
            }
            // Fixed 3 s pause before unlocking. The save button is not re-enabled here; it stays
            // off until a combo handler finds three distinct choices.
            await Task.Delay(3000);
            btnVoltarConfig.Enabled = true;
            btnConfigCam1.Enabled = true;
            btnConfigCam2.Enabled = true;
            btnConfigCam3.Enabled = true;
            // The label is hidden only after the wait, whether or not any camera started.
            lbAvisoCameras.Visible = false;
        }

		/// <summary>
		/// Enumerates devices again instead of using the running player, builds a second
		/// VideoCaptureDevice on device 0's moniker and opens its driver property page with no
		/// owner window. With no device the click does nothing. The handlers for cameras 2 and 3 do
		/// the same for indexes 1 and 2, guarded by counts of 2 and 3.
		/// </summary>
		private void btnConfigCam1_Click(object sender, EventArgs e)
		{
			FilterInfoCollection videoDevices = new FilterInfoCollection(FilterCategory.VideoInputDevice);
			if (videoDevices.Count < 1)
				return;
			VideoCaptureDevice cam1 = new VideoCaptureDevice(videoDevices[0].MonikerString);
			cam1.DisplayPropertyPage(IntPtr.Zero);
		}

		//Botão para cofigurar camera 2
		private void btnConfigCam2_Click(object sender, EventArgs e)
		{
			FilterInfoCollection videoDevices = new FilterInfoCollection(FilterCategory.VideoInputDevice);
			if (videoDevices.Count < 2)
				return;
			VideoCaptureDevice cam2 = new VideoCaptureDevice(videoDevices[1].MonikerString);
			cam2.DisplayPropertyPage(IntPtr.Zero);
		}

		//Botão para cofigurar camera 3
		private void btnConfigCam3_Click(object sender, EventArgs e)
        {
		    FilterInfoCollection videoDevices = new FilterInfoCollection(FilterCategory.VideoInputDevice);
		    if (videoDevices.Count < 3)
		        return;
		    VideoCaptureDevice cam3 = new VideoCaptureDevice(videoDevices[2].MonikerString);
		    cam3.DisplayPropertyPage(IntPtr.Zero);
		}

        /// <summary>
        /// Draws the current local time in red at (5,5), using the form's font, straight onto the
        /// frame. Both the player and the copy below therefore carry the stamp. Graphics and brush
        /// are disposed right after drawing, since this runs once per frame.
        /// </summary>
        private void videoSourcePlayer1_NewFrame(object sender, ref Bitmap image)
        {
            DateTime now = DateTime.Now;
            Graphics g = Graphics.FromImage(image);
            // paint current time
            SolidBrush brush = new SolidBrush(Color.Red);
            g.DrawString(now.ToString(), this.Font, brush, new PointF(5, 5));
            brush.Dispose();
            g.Dispose();
            // NewFrame comes on the camera's thread, and the player disposes this frame on the
            // next one: the picture box gets a copy, set on the UI thread, and drops its last one.
            Bitmap copia = (Bitmap)image.Clone();
            pictureBox_VSP1.BeginInvoke(new Action(() => { Image anterior = pictureBox_VSP1.Image; pictureBox_VSP1.Image = copia; anterior?.Dispose(); }));
        }

        /// <summary>
        /// Same steps as videoSourcePlayer1_NewFrame, for player 2 and pictureBox_VSP2.
        /// </summary>
        private void videoSourcePlayer2_NewFrame(object sender, ref Bitmap image)
        {
            DateTime now = DateTime.Now;
            Graphics g = Graphics.FromImage(image);
            // paint current time
            SolidBrush brush = new SolidBrush(Color.Red);
            g.DrawString(now.ToString(), this.Font, brush, new PointF(5, 5));
            brush.Dispose();
            g.Dispose();
            Bitmap copia = (Bitmap)image.Clone();
            pictureBox_VSP2.BeginInvoke(new Action(() => { Image anterior = pictureBox_VSP2.Image; pictureBox_VSP2.Image = copia; anterior?.Dispose(); }));
        }

        /// <summary>
        /// Same steps as videoSourcePlayer1_NewFrame, for player 3 and pictureBox_VSP3.
        /// </summary>
        private void videoSourcePlayer3_NewFrame(object sender, ref Bitmap image)
        {
            DateTime now = DateTime.Now;
            Graphics g = Graphics.FromImage(image);
            // paint current time
            SolidBrush brush = new SolidBrush(Color.Red);
            g.DrawString(now.ToString(), this.Font, brush, new PointF(5, 5));
            brush.Dispose();
            g.Dispose();
            Bitmap copia = (Bitmap)image.Clone();
            pictureBox_VSP3.BeginInvoke(new Action(() => { Image anterior = pictureBox_VSP3.Image; pictureBox_VSP3.Image = copia; anterior?.Dispose(); }));
        }

        //Método que valida as entradas dos ComboBoxs
        private bool Valida_ComboBox()
        {
            // Compares the selections as object references. All items are the same string
            // literals, which C# interns, so equal texts match. Two empty selections also count as
            // equal and fail here. A single empty box passes and surfaces later in
            // btn_GravarIni_Click.
            Object camSel_1 = cbEscolheCamera_1.SelectedItem;
            Object camSel_2 = cbEscolheCamera_2.SelectedItem;
            Object camSel_3 = cbEscolheCamera_3.SelectedItem;

            if (camSel_1 == camSel_2 || camSel_1 == camSel_3 || camSel_2 == camSel_3)
            {
                MessageBox.Show("Gravação NÃO realizada!\nPara continuar preencha todos os campos\nCada campo deve ser preenchido com um posicionamento único");
                return false;
            }
            else
            {
                return true;
            }
        }

        //Método que valida se todos os ComboBoxs contém algum item dentro
        private Boolean Valida_ComboBox2()
        {
            // Check used to unlock saving: true only when all three boxes hold a selection and no
            // two match, e.g. Olho Esquerdo / Câmera Central / Olho Direito in any order.
            Object camSel_1 = cbEscolheCamera_1.SelectedItem;
            Object camSel_2 = cbEscolheCamera_2.SelectedItem;
            Object camSel_3 = cbEscolheCamera_3.SelectedItem;

            if (camSel_1 == null || camSel_2 == null || camSel_3 == null)
            {
                return false;
            }
            else if (camSel_1 != camSel_2 && camSel_1 != camSel_3 && camSel_2 != camSel_3)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        //Verifica se o ComboBox já não foi preenchido, pois era para ser populado no Load do formulário porém estava ocorrendo muito processamento assim causando erro
        private void cbEscolheCamera_1_Click(object sender, EventArgs e)
        {
            // Items are added in the same order in all three boxes, so indexes 0, 1 and 2 mean the
            // same position in each.
            if (cbEscolheCamera_1.Items.Count == 0)
            {
                cbEscolheCamera_1.Items.Add("Olho Esquerdo");
                cbEscolheCamera_1.Items.Add("Câmera Central");
                cbEscolheCamera_1.Items.Add("Olho Direito");
            }
        }

        //Verifica se o ComboBox já não foi preenchido, pois era para ser populado no Load do formulário porém estava ocorrendo muito processamento assim causando erro
        private void cbEscolheCamera_2_Click(object sender, EventArgs e)
        {
            if (cbEscolheCamera_2.Items.Count == 0)
            {
                cbEscolheCamera_2.Items.Add("Olho Esquerdo");
                cbEscolheCamera_2.Items.Add("Câmera Central");
                cbEscolheCamera_2.Items.Add("Olho Direito");
            }
        }

        //Verifica se o ComboBox já não foi preenchido, pois era para ser populado no Load do formulário porém estava ocorrendo muito processamento assim causando erro
        private void cbEscolheCamera_3_Click(object sender, EventArgs e)
        {
            if (cbEscolheCamera_3.Items.Count == 0)
            {
                cbEscolheCamera_3.Items.Add("Olho Esquerdo");
                cbEscolheCamera_3.Items.Add("Câmera Central");
                cbEscolheCamera_3.Items.Add("Olho Direito");
            }
        }

        /// <summary>
        /// Each selection change re-checks all three boxes. A pass enables saving; a failing check
        /// leaves the button as it was, so it is never turned off here.
        /// </summary>
        private void cbEscolheCamera_2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Valida_ComboBox2())
                btn_GravarIni.Enabled = true;
        }

        private void cbEscolheCamera_1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Valida_ComboBox2())
                btn_GravarIni.Enabled = true;
        }

        private void cbEscolheCamera_3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Valida_ComboBox2())
                btn_GravarIni.Enabled = true;
        }

        //Gravação dos dados de configuração de câmera.
        private void btn_GravarIni_Click(object sender, EventArgs e)
        {
            // Selections are read before validation, and any of them can still be null at this
            // point.
            Object camSel_1 = cbEscolheCamera_1.SelectedItem;
            Object camSel_2 = cbEscolheCamera_2.SelectedItem;
            Object camSel_3 = cbEscolheCamera_3.SelectedItem;

            // Caminho do arquivo de configuração
            Parametros.pathFile = @"C:\Belbelix\config.txt";

            // ModeloTopo is looked up while pathFile still points at config.txt. "M;" or "A;" then
            // switches pathFile to that model's ini. Any other value leaves pathFile at config.txt
            // for the UpdateIni calls below.
            if (Parametros.SearchValue("ModeloTopo") == "M;")
            {
                Parametros.pathFile = @"C:\Belbelix\Saturn32M\CT4000.ini";
            }
            else if (Parametros.SearchValue("ModeloTopo") == "A;")
            {
                Parametros.pathFile = @"C:\Belbelix\Saturn32A\CT2000.ini";
            }

            // Grava na chave CONECTORLATERALS etc os valores que as câmeras terão
            if (Valida_ComboBox())
            {
                try
                {
                    // Each combo writes its device index (combo 1 "0", combo 2 "1", combo 3 "2")
                    // under the key of the chosen position. Example: Olho Direito, Olho Esquerdo,
                    // Câmera Central gives CONECTORLATERALD=0, CONECTORLATERALS=1,
                    // CONECTORCENTRAL=2. Valida_ComboBox rejected matching choices, so no key is
                    // written twice.
                    if (camSel_1.ToString() == "Olho Esquerdo")
                    {
                        Parametros.UpdateIni("CONECTORLATERALS", "0");
                    }
                    else if (camSel_1.ToString() == "Câmera Central")
                    {
                        Parametros.UpdateIni("CONECTORCENTRAL", "0");
                    }
                    else if (camSel_1.ToString() == "Olho Direito")
                    {
                        Parametros.UpdateIni("CONECTORLATERALD", "0");
                    }

                    if (camSel_2.ToString() == "Olho Esquerdo")
                    {
                        Parametros.UpdateIni("CONECTORLATERALS", "1");
                    }
                    else if (camSel_2.ToString() == "Câmera Central")
                    {
                        Parametros.UpdateIni("CONECTORCENTRAL", "1");
                    }
                    else if (camSel_2.ToString() == "Olho Direito")
                    {
                        Parametros.UpdateIni("CONECTORLATERALD", "1");
                    }

                    if (camSel_3.ToString() == "Olho Esquerdo")
                    {
                        Parametros.UpdateIni("CONECTORLATERALS", "2");
                    }
                    else if (camSel_3.ToString() == "Câmera Central")
                    {
                        Parametros.UpdateIni("CONECTORCENTRAL", "2");
                    }
                    else if (camSel_3.ToString() == "Olho Direito")
                    {
                        Parametros.UpdateIni("CONECTORLATERALD", "2");
                    }

                    MessageBox.Show("Câmeras Atualizadas com Sucesso!");

                }//Fim Try

                catch (Exception)
                {
                    // Reached when a null selection's ToString throws or an UpdateIni call throws.
                    // No write made before the failure is undone here.
                    MessageBox.Show("Todos os campos devem estar preenchidos");
                }
            }
            else
            {
                // Only the shown text is cleared; the item lists stay filled.
                cbEscolheCamera_1.Text = "";
                cbEscolheCamera_2.Text = "";
                cbEscolheCamera_3.Text = "";
            }
        }

        //Método que chama o formPrincipal - Este botão encerra as threads das câmeras (views) antes de abrir o formPrincipal
        private async void btnVoltarFormPrincipal_Click(object sender, EventArgs e)
        {
            //Desabilitar botões
            btnVoltarConfig.Enabled = false;
            // Save is locked first so no write can start while the players stop.
            btn_GravarIni.Enabled = false;
            lbAvisoCameras.Text = "Encerrando configuração - Aguarde...";
            lbAvisoCameras.Visible = true;

            //pause (será necessário)
            await Task.Delay(500);

            try
            {
                //Armazena as câmeras ativas num array
                FilterInfoCollection videoDevices = new FilterInfoCollection(FilterCategory.VideoInputDevice);
                // Devices are enumerated again, and the count gates each Stop the same way
                // Configuracao_Load gated each Start. Only players that could have been started
                // are stopped.
                int numcam = videoDevices.Count;

                //Desliga as câmeras apenas se o PC identificar as mesmas.
                if (numcam >= 1 && numcam <= 3)
                {
                    if (videoSourcePlayer1 != null)
                    {
                        await Task.Delay(200);
                        videoSourcePlayer1.Stop();  // este método aumenta o tempo de fechamento 
                        // WaitForStop blocks the UI thread until the player's source has finished.
                        // The awaited delays around it return control to the message loop between
                        // stops.
                        videoSourcePlayer1.WaitForStop();
                        await Task.Delay(300);
                    }
                }

                if (numcam >= 2 && numcam <= 3)
                {
                    if (videoSourcePlayer2 != null)
                    {
                        await Task.Delay(200);
                        videoSourcePlayer2.Stop();  // este método aumenta o tempo de fechamento 
                        videoSourcePlayer2.WaitForStop();
                        await Task.Delay(300);
                    }
                }

                if (numcam == 3)
                {
                    if (videoSourcePlayer3 != null)
                    {
                        await Task.Delay(200);
                        videoSourcePlayer3.Stop();  // este método aumenta o tempo de fechamento 
                        videoSourcePlayer3.WaitForStop();
                        await Task.Delay(300);
                    }
                }

                lbAvisoCameras.Visible = false;
                await Task.Delay(300);
                this.Close();                               // Este close não fecha os processos, os botões continuam ativos. Ótimo!
                // Principal is created after this form's Close call, so a new main form instance
                // is shown each time configuration is left.
                Principal form2 = new Principal();    // chama o formulario do app Solaris
                form2.Show();
            }
            catch(Exception error)
            {
                // Any exception from enumeration, stopping or opening Principal ends here. The
                // buttons disabled at the top are not re-enabled, and the form stays open if the
                // failure came before Close.
                MessageBox.Show("Erro ao abrir formulario.\n" + error.Message, "Erro [Parametros]", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
       
        /// <summary>
        /// Designer cleanup: disposes the components container, then the base Form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Each picture box sits over its player at the same spot (box 1 fills
        /// panel1 over player 1) and is added before it, so it is in front and shows the stamped
        /// copies. The form is borderless, maximized and kept off the taskbar. This method also
        /// wires the Load, Click, NewFrame and SelectedIndexChanged handlers used above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Configuracao));
            this.btnVoltarConfig = new System.Windows.Forms.Button();
            this.videoSourcePlayer2 = new AForge.Controls.VideoSourcePlayer();
            this.videoSourcePlayer3 = new AForge.Controls.VideoSourcePlayer();
            this.videoSourcePlayer1 = new AForge.Controls.VideoSourcePlayer();
            this.cbEscolheCamera_1 = new System.Windows.Forms.ComboBox();
            this.cbEscolheCamera_2 = new System.Windows.Forms.ComboBox();
            this.cbEscolheCamera_3 = new System.Windows.Forms.ComboBox();
            this.btn_GravarIni = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnConfigCam1 = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox_VSP1 = new System.Windows.Forms.PictureBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnConfigCam2 = new System.Windows.Forms.Button();
            this.pictureBox_VSP2 = new System.Windows.Forms.PictureBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnConfigCam3 = new System.Windows.Forms.Button();
            this.pictureBox_VSP3 = new System.Windows.Forms.PictureBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.lbAvisoCameras = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_VSP1)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_VSP2)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_VSP3)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnVoltarConfig
            // 
            this.btnVoltarConfig.AutoSize = true;
            this.btnVoltarConfig.Location = new System.Drawing.Point(567, 608);
            this.btnVoltarConfig.Name = "btnVoltarConfig";
            this.btnVoltarConfig.Size = new System.Drawing.Size(112, 38);
            this.btnVoltarConfig.TabIndex = 0;
            this.btnVoltarConfig.Text = "VOLTAR";
            this.btnVoltarConfig.UseVisualStyleBackColor = true;
            this.btnVoltarConfig.Click += new System.EventHandler(this.btnVoltarFormPrincipal_Click);
            // 
            // videoSourcePlayer2
            // 
            this.videoSourcePlayer2.Location = new System.Drawing.Point(12, 19);
            this.videoSourcePlayer2.Name = "videoSourcePlayer2";
            this.videoSourcePlayer2.Size = new System.Drawing.Size(320, 205);
            this.videoSourcePlayer2.TabIndex = 2;
            this.videoSourcePlayer2.Text = "videoSourcePlayer2";
            this.videoSourcePlayer2.VideoSource = null;
            this.videoSourcePlayer2.NewFrame += new AForge.Controls.VideoSourcePlayer.NewFrameHandler(this.videoSourcePlayer2_NewFrame);
            // 
            // videoSourcePlayer3
            // 
            this.videoSourcePlayer3.Location = new System.Drawing.Point(13, 19);
            this.videoSourcePlayer3.Name = "videoSourcePlayer3";
            this.videoSourcePlayer3.Size = new System.Drawing.Size(320, 205);
            this.videoSourcePlayer3.TabIndex = 3;
            this.videoSourcePlayer3.Text = "videoSourcePlayer3";
            this.videoSourcePlayer3.VideoSource = null;
            this.videoSourcePlayer3.NewFrame += new AForge.Controls.VideoSourcePlayer.NewFrameHandler(this.videoSourcePlayer3_NewFrame);
            // 
            // videoSourcePlayer1
            // 
            this.videoSourcePlayer1.Location = new System.Drawing.Point(36, 20);
            this.videoSourcePlayer1.Name = "videoSourcePlayer1";
            this.videoSourcePlayer1.Size = new System.Drawing.Size(236, 182);
            this.videoSourcePlayer1.TabIndex = 1;
            this.videoSourcePlayer1.Text = "videoSourcePlayer1";
            this.videoSourcePlayer1.VideoSource = null;
            this.videoSourcePlayer1.NewFrame += new AForge.Controls.VideoSourcePlayer.NewFrameHandler(this.videoSourcePlayer1_NewFrame);
            // 
            // cbEscolheCamera_1
            // 
            this.cbEscolheCamera_1.FormattingEnabled = true;
            this.cbEscolheCamera_1.Location = new System.Drawing.Point(13, 20);
            this.cbEscolheCamera_1.Name = "cbEscolheCamera_1";
            this.cbEscolheCamera_1.Size = new System.Drawing.Size(320, 24);
            this.cbEscolheCamera_1.TabIndex = 4;
            this.cbEscolheCamera_1.SelectedIndexChanged += new System.EventHandler(this.cbEscolheCamera_1_SelectedIndexChanged);
            this.cbEscolheCamera_1.Click += new System.EventHandler(this.cbEscolheCamera_1_Click);
            // 
            // cbEscolheCamera_2
            // 
            this.cbEscolheCamera_2.FormattingEnabled = true;
            this.cbEscolheCamera_2.Location = new System.Drawing.Point(12, 20);
            this.cbEscolheCamera_2.Name = "cbEscolheCamera_2";
            this.cbEscolheCamera_2.Size = new System.Drawing.Size(320, 24);
            this.cbEscolheCamera_2.TabIndex = 5;
            this.cbEscolheCamera_2.SelectedIndexChanged += new System.EventHandler(this.cbEscolheCamera_2_SelectedIndexChanged);
            this.cbEscolheCamera_2.Click += new System.EventHandler(this.cbEscolheCamera_2_Click);
            // 
            // cbEscolheCamera_3
            // 
            this.cbEscolheCamera_3.FormattingEnabled = true;
            this.cbEscolheCamera_3.Location = new System.Drawing.Point(13, 20);
            this.cbEscolheCamera_3.Name = "cbEscolheCamera_3";
            this.cbEscolheCamera_3.Size = new System.Drawing.Size(320, 24);
            this.cbEscolheCamera_3.TabIndex = 6;
            this.cbEscolheCamera_3.SelectedIndexChanged += new System.EventHandler(this.cbEscolheCamera_3_SelectedIndexChanged);
            this.cbEscolheCamera_3.Click += new System.EventHandler(this.cbEscolheCamera_3_Click);
            // 
            // btn_GravarIni
            // 
            this.btn_GravarIni.AutoSize = true;
            this.btn_GravarIni.Location = new System.Drawing.Point(567, 542);
            this.btn_GravarIni.Name = "btn_GravarIni";
            this.btn_GravarIni.Size = new System.Drawing.Size(112, 38);
            this.btn_GravarIni.TabIndex = 7;
            this.btn_GravarIni.Text = "GRAVAR";
            this.btn_GravarIni.UseVisualStyleBackColor = true;
            this.btn_GravarIni.Click += new System.EventHandler(this.btn_GravarIni_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.groupBox1.Controls.Add(this.btnConfigCam1);
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Location = new System.Drawing.Point(64, 56);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(345, 296);
            this.groupBox1.TabIndex = 20;
            this.groupBox1.TabStop = false;
            // 
            // btnConfigCam1
            // 
            this.btnConfigCam1.Location = new System.Drawing.Point(72, 240);
            this.btnConfigCam1.Name = "btnConfigCam1";
            this.btnConfigCam1.Size = new System.Drawing.Size(200, 40);
            this.btnConfigCam1.TabIndex = 61;
            this.btnConfigCam1.Text = "Configurações Câmera 1";
            this.btnConfigCam1.UseVisualStyleBackColor = true;
            this.btnConfigCam1.Click += new System.EventHandler(this.btnConfigCam1_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.AutoSize = true;
            this.panel1.Controls.Add(this.pictureBox_VSP1);
            this.panel1.Controls.Add(this.videoSourcePlayer1);
            this.panel1.Location = new System.Drawing.Point(13, 19);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(320, 205);
            this.panel1.TabIndex = 60;
            // 
            // pictureBox_VSP1
            // 
            this.pictureBox_VSP1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_VSP1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox_VSP1.Name = "pictureBox_VSP1";
            this.pictureBox_VSP1.Size = new System.Drawing.Size(320, 205);
            this.pictureBox_VSP1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_VSP1.TabIndex = 23;
            this.pictureBox_VSP1.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.groupBox2.Controls.Add(this.btnConfigCam2);
            this.groupBox2.Controls.Add(this.pictureBox_VSP2);
            this.groupBox2.Controls.Add(this.videoSourcePlayer2);
            this.groupBox2.Location = new System.Drawing.Point(447, 56);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(345, 296);
            this.groupBox2.TabIndex = 21;
            this.groupBox2.TabStop = false;
            // 
            // btnConfigCam2
            // 
            this.btnConfigCam2.Location = new System.Drawing.Point(73, 240);
            this.btnConfigCam2.Name = "btnConfigCam2";
            this.btnConfigCam2.Size = new System.Drawing.Size(200, 40);
            this.btnConfigCam2.TabIndex = 24;
            this.btnConfigCam2.Text = "Configurações Câmera 2";
            this.btnConfigCam2.UseVisualStyleBackColor = true;
            this.btnConfigCam2.Click += new System.EventHandler(this.btnConfigCam2_Click);
            // 
            // pictureBox_VSP2
            // 
            this.pictureBox_VSP2.Location = new System.Drawing.Point(12, 19);
            this.pictureBox_VSP2.Name = "pictureBox_VSP2";
            this.pictureBox_VSP2.Size = new System.Drawing.Size(320, 205);
            this.pictureBox_VSP2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_VSP2.TabIndex = 23;
            this.pictureBox_VSP2.TabStop = false;
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.groupBox3.Controls.Add(this.btnConfigCam3);
            this.groupBox3.Controls.Add(this.pictureBox_VSP3);
            this.groupBox3.Controls.Add(this.videoSourcePlayer3);
            this.groupBox3.Location = new System.Drawing.Point(834, 56);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(345, 296);
            this.groupBox3.TabIndex = 22;
            this.groupBox3.TabStop = false;
            // 
            // btnConfigCam3
            // 
            this.btnConfigCam3.Location = new System.Drawing.Point(78, 240);
            this.btnConfigCam3.Name = "btnConfigCam3";
            this.btnConfigCam3.Size = new System.Drawing.Size(200, 40);
            this.btnConfigCam3.TabIndex = 23;
            this.btnConfigCam3.Text = "Configurações Câmera 3";
            this.btnConfigCam3.UseVisualStyleBackColor = true;
            this.btnConfigCam3.Click += new System.EventHandler(this.btnConfigCam3_Click);
            // 
            // pictureBox_VSP3
            // 
            this.pictureBox_VSP3.Location = new System.Drawing.Point(13, 19);
            this.pictureBox_VSP3.Name = "pictureBox_VSP3";
            this.pictureBox_VSP3.Size = new System.Drawing.Size(320, 205);
            this.pictureBox_VSP3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_VSP3.TabIndex = 22;
            this.pictureBox_VSP3.TabStop = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.cbEscolheCamera_1);
            this.groupBox4.Location = new System.Drawing.Point(64, 396);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(345, 60);
            this.groupBox4.TabIndex = 23;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Clique para escolher câmera";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.cbEscolheCamera_2);
            this.groupBox5.Location = new System.Drawing.Point(447, 396);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(345, 60);
            this.groupBox5.TabIndex = 24;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Clique aqui para escolher câmera";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.cbEscolheCamera_3);
            this.groupBox6.Location = new System.Drawing.Point(834, 396);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(345, 60);
            this.groupBox6.TabIndex = 25;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Clique aqui para escolher câmera";
            // 
            // groupBox7
            // 
            this.groupBox7.BackColor = System.Drawing.Color.LightSteelBlue;
            this.groupBox7.Controls.Add(this.lbAvisoCameras);
            this.groupBox7.Controls.Add(this.groupBox6);
            this.groupBox7.Controls.Add(this.groupBox5);
            this.groupBox7.Controls.Add(this.groupBox4);
            this.groupBox7.Controls.Add(this.groupBox3);
            this.groupBox7.Controls.Add(this.groupBox2);
            this.groupBox7.Controls.Add(this.groupBox1);
            this.groupBox7.Controls.Add(this.btn_GravarIni);
            this.groupBox7.Controls.Add(this.btnVoltarConfig);
            this.groupBox7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox7.ForeColor = System.Drawing.Color.Black;
            this.groupBox7.Location = new System.Drawing.Point(17, 21);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(1294, 690);
            this.groupBox7.TabIndex = 26;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Configurador de Câmeras";
            // 
            // lbAvisoCameras
            // 
            this.lbAvisoCameras.AutoSize = true;
            this.lbAvisoCameras.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lbAvisoCameras.Font = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAvisoCameras.ForeColor = System.Drawing.Color.Red;
            this.lbAvisoCameras.Location = new System.Drawing.Point(430, 487);
            this.lbAvisoCameras.Name = "lbAvisoCameras";
            this.lbAvisoCameras.Size = new System.Drawing.Size(389, 23);
            this.lbAvisoCameras.TabIndex = 7;
            this.lbAvisoCameras.Text = "Configurando Câmeras - Aguarde...";
            this.lbAvisoCameras.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbAvisoCameras.Visible = false;
            // 
            // Configuracao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(1366, 768);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox7);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Configuracao";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Configuracão das Câmeras - Saturn 32 A";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Configuracao_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_VSP1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_VSP2)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_VSP3)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
