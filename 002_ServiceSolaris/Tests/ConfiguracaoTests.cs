/*
 * Drives the camera configurator through the Configurator helper and checks its live views,
 * buttons, position boxes and the files that GRAVAR writes. Each test opens the configurator with
 * a camera count and, optionally, lines for the configuration. Most tests call WaitUntilReady
 * before they test the buttons or the frames. Frames are checked by sampling pixels, and written
 * files are checked by reading them back. The VOLTAR test follows the hand-over to Principal and
 * waits until the whole program has ended.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ServiceSolaris.Tests
{
    public class ConfiguracaoTests
    {
        /// <summary>
        /// In these tests, ModeloTopo=B directs the camera lines to config.txt, A directs them to
        /// CT2000.ini and M directs them to CT4000.ini.
        /// </summary>
        private const string Config = @"C:\Belbelix\config.txt";
        private const string CT2000 = @"C:\Belbelix\Saturn32A\CT2000.ini";
        private const string CT4000 = @"C:\Belbelix\Saturn32M\CT4000.ini";

        /// <summary>
        /// Reports true as soon as one strongly red pixel is found in the top-left 150 by 25 area,
        /// where the timestamp is expected.
        /// </summary>
        private static bool HasRedText(Bitmap frame)
        {
            for (int x = 0; x < 150; x++)
                for (int y = 0; y < 25; y++)
                {
                    Color c = frame.GetPixel(x, y);
                    if (c.R > 150 && c.G < 90 && c.B < 90)
                        return true;
                }
            return false;
        }

        /// <summary>
        /// Gives the first column of row 130 whose green exceeds 200; First throws if the row has
        /// none.
        /// </summary>
        private static int Mark(Bitmap frame) => Enumerable.Range(0, frame.Width).First(x => frame.GetPixel(x, 130).G > 200);

        private static void ChooseAll(Configurator app, string first, string second, string third)
        {
            app.Choose(1, first);
            app.Choose(2, second);
            app.Choose(3, third);
        }

        [Fact]
        public void Each_camera_gets_a_live_view_with_a_red_timestamp_and_the_buttons_come_back_after_3_s()
        {
            using (var app = new Configurator(3))
            {
                // The buttons start disabled and are expected to be enabled again after
                // WaitUntilReady.
                Assert.False(app.Find<Button>("btnVoltarConfig").Enabled);
                Assert.False(app.Find<Button>("btnConfigCam1").Enabled);
                app.WaitUntilReady();
                Assert.True(app.Find<Button>("btnConfigCam3").Enabled);
                // With three cameras present, the camera warning label stays hidden.
                Assert.False(app.Find<Label>("lbAvisoCameras").Visible);
                for (int n = 1; n <= 3; n++)
                {
                    Bitmap before = app.Frame(n);
                    Assert.True(HasRedText(before));
                    Assert.Equal(new Size(320, 240), before.Size);
                    Thread.Sleep(300);
                    Bitmap after = app.Frame(n);
                    // A green mark that moves within 300 ms shows the view is live and not a still
                    // image.
                    Assert.NotEqual(Mark(before), Mark(after)); // frames come on
                }
                // The same pixel differs between cameras 1 and 2, so the two views do not show the
                // same picture.
                Assert.NotEqual(app.Frame(1).GetPixel(160, 200), app.Frame(2).GetPixel(160, 200));
            }
        }

        [Theory]
        [InlineData(0)]
        [InlineData(4)]
        public void No_live_view_with_0_or_more_than_3_cameras(int cameras)
        {
            // With 0 or 4 cameras, no box gets a live view.
            using (var app = new Configurator(cameras))
            {
                app.WaitUntilReady();
                for (int n = 1; n <= 3; n++)
                    Assert.Null(app.Frame(n));
            }
        }

        [Fact]
        public void Camera_settings_open_the_property_page_of_a_present_camera_only()
        {
            using (var app = new Configurator(1))
            {
                app.WaitUntilReady();
                app.Click("btnConfigCam1");
                // Camera 1 exists, so its settings open and show a message that names it.
                Assert.Contains("Câmera 1", app.Message());
                app.Click("btnConfigCam2");
                // With one camera, no message appears for camera 2 within the shorter wait passed
                // to Message.
                Assert.Null(app.Message(1000));
            }
        }

        [Fact]
        public void Boxes_offer_the_three_positions_and_GRAVAR_is_enabled_by_three_different_ones()
        {
            using (var app = new Configurator(3))
            {
                app.Choose(1, "Olho Esquerdo");
                // Choosing the same entry twice must not add it again, so the list still holds
                // exactly the three positions.
                app.Choose(1, "Olho Esquerdo");
                Assert.Equal(new object[] { "Olho Esquerdo", "Câmera Central", "Olho Direito" }, app.Ui(() => app.Find<ComboBox>("cbEscolheCamera_1").Items.Cast<object>().ToArray()));
                app.Choose(2, "Câmera Central");
                app.Choose(3, "Olho Esquerdo");
                // Boxes 1 and 3 repeat Olho Esquerdo, so GRAVAR stays disabled until box 3 takes
                // the last free position.
                Assert.False(app.Find<Button>("btn_GravarIni").Enabled);
                app.Choose(3, "Olho Direito");
                Assert.True(app.Find<Button>("btn_GravarIni").Enabled);
            }
        }

        [Fact]
        public void GRAVAR_writes_each_position_with_its_box_camera_index()
        {
            using (var app = new Configurator(3, "ModeloTopo=A;"))
            {
                ChooseAll(app, "Olho Direito", "Olho Esquerdo", "Câmera Central");
                app.Click("btn_GravarIni");
                Assert.Equal("Câmeras Atualizadas com Sucesso!", app.Message());
                // Box n writes index n-1: box 1 (Olho Direito) gives LATERALD=0, box 2 gives
                // LATERALS=1 and box 3 (Central) gives CENTRAL=2.
                Assert.Equal(new[] { "CONECTORLATERALD=0", "CONECTORLATERALS=1", "CONECTORCENTRAL=2" }, File.ReadAllLines(CT2000));
            }
        }

        [Theory]
        [InlineData("ModeloTopo=M;", CT4000)]
        [InlineData("ModeloTopo=B;", Config)]
        public void ModeloTopo_picks_the_file_and_its_other_lines_stay(string modelo, string file)
        {
            using (var app = new Configurator(3, "Versão=1", modelo, "CONECTORCENTRAL=9"))
            {
                // For model B the target is config.txt itself, whose existing lines are already
                // there; for M the test writes CT4000.ini before the run.
                if (file != Config)
                    File.WriteAllLines(file, new[] { "CONECTORCENTRAL=9", "Versão=1" });
                string[] before = File.ReadAllLines(file);
                ChooseAll(app, "Câmera Central", "Olho Direito", "Olho Esquerdo");
                app.Click("btn_GravarIni");
                Assert.Equal("Câmeras Atualizadas com Sucesso!", app.Message());
                // The old lines stay in order, CONECTORCENTRAL changes from 9 to 0 because box 1
                // is Central, and the two lateral keys are appended.
                Assert.Equal(before.Select(l => l.Replace("=9", "=0")).Concat(new[] { "CONECTORLATERALD=1", "CONECTORLATERALS=2" }), File.ReadAllLines(file));
                Assert.False(File.Exists(CT2000));
            }
        }

        [Fact]
        public void A_repeated_position_is_refused_the_boxes_are_cleared_and_nothing_is_written()
        {
            using (var app = new Configurator(3, "ModeloTopo=A;"))
            {
                ChooseAll(app, "Olho Direito", "Olho Esquerdo", "Câmera Central");
                // Box 3 now repeats box 1's Olho Direito, so the save must be refused.
                app.Choose(3, "Olho Direito");
                app.Click("btn_GravarIni");
                Assert.StartsWith("Gravação NÃO realizada!", app.Message());
                for (int n = 1; n <= 3; n++)
                    Assert.Equal("", app.Ui(() => app.Find<ComboBox>("cbEscolheCamera_" + n).Text));
                Assert.False(File.Exists(CT2000));
            }
        }

        [Fact]
        public void VOLTAR_closes_the_configurator_and_the_program_runs_until_Principal_is_closed()
        {
            using (var app = new Configurator(3))
            {
                app.WaitUntilReady();
                app.Click("btnVoltarConfig");
                // WaitFor keeps calling the lambda until it returns something other than null,
                // here the Principal form once it opens.
                Principal principal = Configurator.WaitFor(() => Application.OpenForms.OfType<Principal>().FirstOrDefault());
                Assert.NotNull(principal);
                Assert.True(app.Form.IsDisposed);
                Thread.Sleep(500);
                // After VOLTAR the program keeps running while Principal stays open.
                Assert.True(app.Running);
                // Close is passed through Invoke so that it runs on Principal's own thread.
                principal.Invoke(new System.Action(principal.Close));
                Assert.True(Configurator.WaitFor(() => app.Running ? null : "ended") != null);
            }
        }
    }
}
