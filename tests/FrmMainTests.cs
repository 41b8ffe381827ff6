/*
 * Drives frmMain as a user would, finding its controls by name, typing into its text boxes and
 * clicking its buttons, then checks the fields, the log and the recorded files. The tests treat a
 * click that records or opens the spinning tool as running until that work ends. So they schedule
 * the later steps first with After, whose timers fire from whichever message loop is pumping then,
 * and Watchdog bounds waits that might not end. Recorded files are read back by running ffprobe
 * and ffmpeg through Run, then deleted in a finally block.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CSScreenRecorder;
using CSScreenRecorderExampleVB;
using Xunit;

// The jobs of the main window, through its own controls, under Xvfb.
public class FrmMainTests
{
    private static frmMain ShowForm()
    {
        var form = new frmMain();
        form.Show();
        return form;
    }

    /// <summary>
    /// Searching all children reaches controls inside containers, and Single throws when a name is
    /// missing or repeated, so a renamed control fails the test at once.
    /// </summary>
    private static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true).Single();

    private static string Text(Form form, string name) => Find<Control>(form, name).Text;

    private static void Click(Form form, string name) => Find<Button>(form, name).PerformClick();

    // Runs the action once, from the message loop that is pumping when the time comes.
    private static Timer After(int milliseconds, Action action)
    {
        // A Windows Forms timer ticks through the thread's message loop, so the action runs on the
        // test thread and only while something pumps: DoEvents, ShowDialog or Application.Run.
        var timer = new Timer { Interval = milliseconds };
        timer.Tick += (sender, e) =>
        {
            // Disposing first stops the timer, so an action that pumps messages itself, like a
            // click that records, can't be ticked into again and run twice.
            timer.Dispose();
            action();
        };
        timer.Start();
        // Returned so Watchdog can sit in a using block, since disposing the timer before it fires
        // cancels the action.
        return timer;
    }

    // Fails a test that is still pumping messages when the time comes, a recording or the program's loop that the window
    // can no longer end, instead of letting it hang: the encoders are killed and the exception unwinds the loops.
    private static Timer Watchdog(int milliseconds) => After(milliseconds, () =>
    {
        // Every process named ffmpeg on the machine is killed, not only this test's.
        foreach (Process encoder in Process.GetProcessesByName("ffmpeg"))
            encoder.Kill();
        throw new TimeoutException("still pumping messages");
    });

    private static void Pump(int milliseconds)
    {
        var clock = Stopwatch.StartNew();
        while (clock.ElapsedMilliseconds < milliseconds)
        {
            Application.DoEvents();
            System.Threading.Thread.Sleep(10);
        }
    }

    // Hands the open selection window a mouse or key event, as X would.
    private static void Input(string handler, EventArgs e)
    {
        SpinningSelection selection = Application.OpenForms.OfType<SpinningSelection>().Single();
        // The protected handlers are looked up on Control by name and exact argument type, and
        // when invoked through reflection they still dispatch virtually, so the selection window's
        // overrides run.
        typeof(Control).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null)
            .Invoke(selection, new object[] { e });
    }

    private static void SetArea(Form form, int top, int left, int width, int height)
    {
        Find<TextBox>(form, "txtTop").Text = top.ToString();
        Find<TextBox>(form, "txtLeft").Text = left.ToString();
        Find<TextBox>(form, "txtWidth").Text = width.ToString();
        Find<TextBox>(form, "txtHeight").Text = height.ToString();
    }

    private static byte[] Run(string program, string arguments)
    {
        var info = new ProcessStartInfo(program, arguments) { UseShellExecute = false, RedirectStandardOutput = true };
        using (Process process = Process.Start(info))
        using (var output = new MemoryStream())
        {
            // All of standard output is read before WaitForExit, so a tool that writes more than
            // the pipe holds, as ffmpeg does with raw frames, can't block on a full pipe.
            process.StandardOutput.BaseStream.CopyTo(output);
            process.WaitForExit();
            return output.ToArray();
        }
    }

    /// <summary>
    /// With the wrappers off, each asked entry is one key=value line, so tests can match runs such
    /// as codec_name=mpeg4\nwidth=161\nheight=121.
    /// </summary>
    private static string Probe(string file) => System.Text.Encoding.UTF8.GetString(Run("ffprobe", $"-v error -show_entries stream=codec_name,width,height,channels:format=format_name,duration -of default=nw=1 \"{file}\""));

    private static string RecordedFile(Form form) => Text(form, "txtFileName").Replace('\\', '/');

    [Fact]
    public void StartFillsTheListsAndEachRecorderModeListsItsSources()
    {
        using (frmMain form = ShowForm())
        {
            var codecs = Find<ComboBox>(form, "cboVideoCodecs");
            Assert.Equal(new[] { "Uncompressed", "Motion JPEG", "MPEG-4" }, codecs.Items.Cast<string>());
            Assert.Equal(1, codecs.SelectedIndex);
            Assert.Equal("MP3", Text(form, "cboAudioFormat"));
            Assert.Equal("192", Text(form, "cboBitrate"));
            Assert.Equal("44100", Text(form, "cboSamplerate"));
            Assert.Equal("16", Text(form, "cboBits"));
            Assert.Equal("2", Text(form, "cboChannels"));
            Assert.Equal("RotateNoneFlipNone", Text(form, "cboRotate"));
            Assert.Equal("Red", Text(form, "cboSpinningToolColor"));
            Assert.Equal(Screen.PrimaryScreen.Bounds.Width.ToString(), Text(form, "txtWidth"));
            Assert.Equal(Screen.PrimaryScreen.Bounds.Height.ToString(), Text(form, "txtHeight"));
            var mode = Find<ComboBox>(form, "cboRecorderMode");
            Assert.Equal("Microphone", mode.Text);
            Assert.Equal(new[] { "Stand-in microphone (440 Hz tone)" }, Find<ComboBox>(form, "cboAudioSource").Items.Cast<string>());

            mode.SelectedItem = "Speakers";
            Assert.Equal(new[] { "Stand-in speakers (880 Hz tone)" }, Find<ComboBox>(form, "cboAudioSource").Items.Cast<string>());
        }
    }

    [Fact]
    public void SpinningToolPutsTheDraggedAreaIntoTheFields()
    {
        using (frmMain form = ShowForm())
        {
            After(300, () =>
            {
                Input("OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 110, 70, 0));
                // OnMouseUp moves to the release point first, so this move is replaced: the
                // rectangle spans (10, 20) to (110, 70), giving left 10, top 20, width 100 and
                // height 50.
                Input("OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 50, 40, 0));
                Input("OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 10, 20, 0));
            });
            Click(form, "btnSpinningTool");

            // These equal the dragged rectangle because the selection window covers the primary
            // screen, which this test takes to start at the origin.
            Assert.Equal(new[] { "20", "10", "100", "50" }, new[] { "txtTop", "txtLeft", "txtWidth", "txtHeight" }.Select(name => Text(form, name)));
            Assert.Contains(":Spinner tool selected - 20 10 100 50", Text(form, "txtLog"));
            Assert.Empty(Application.OpenForms.OfType<SpinningSelection>());
        }
    }

    [Fact]
    public void EscapeCancelsTheSpinningToolAndLeavesTheFields()
    {
        using (frmMain form = ShowForm())
        {
            After(300, () =>
            {
                Input("OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 10, 20, 0));
                Input("OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 10, 20, 0));  // an empty rectangle keeps it open
                // Escape closes the window with Cancel still true, so no area reaches the fields.
                Input("OnKeyDown", new KeyEventArgs(Keys.Escape));
            });
            Click(form, "btnSpinningTool");

            Assert.Contains(":Spinner tool canceled", Text(form, "txtLog"));
            Assert.DoesNotContain("selected", Text(form, "txtLog"));
            Assert.Equal("0", Text(form, "txtTop"));
            Assert.Equal(Screen.PrimaryScreen.Bounds.Width.ToString(), Text(form, "txtWidth"));
        }
    }

    [Fact]
    public void GetActiveWindowFollowsTheFocusedWindowUntilStopped()
    {
        using (frmMain form = ShowForm())
        {
            Pump(300);
            SetArea(form, 1, 2, 3, 4);
            // Xvfb has no window manager: focus follows the pointer
            Cursor.Position = new System.Drawing.Point(form.Left + form.Width / 2, form.Top + form.Height / 2);
            Click(form, "btnActiveWindow");
            Assert.Equal("Stop", Text(form, "btnActiveWindow"));
            Pump(1300);
            System.Drawing.Rectangle window = form.RectangleToScreen(form.ClientRectangle);
            // With focus following the pointer, XGetInputFocus gives PointerRoot and
            // GetActiveWindow takes the root's child under the pointer, whose area the test
            // expects to be the form's client area on screen.
            Assert.Equal(new[] { window.Top, window.Left, window.Width, window.Height }.Select(n => n.ToString()),
                new[] { "txtTop", "txtLeft", "txtWidth", "txtHeight" }.Select(name => Text(form, name)));

            // Over the bare root, XQueryPointer gives no child, so GetActiveWindow falls back to
            // the root and the fields get the whole screen's size.
            Cursor.Position = new System.Drawing.Point(form.Left / 2, form.Top / 2);  // over the bare desktop
            Pump(1100);
            Assert.Equal(Screen.PrimaryScreen.Bounds.Width.ToString(), Text(form, "txtWidth"));

            // The second click stops the updates, so the area set afterwards still reads width 3 a
            // second later.
            Click(form, "btnActiveWindow");
            Assert.Equal("Get active window", Text(form, "btnActiveWindow"));
            SetArea(form, 1, 2, 3, 4);
            Pump(1100);
            Assert.Equal("3", Text(form, "txtWidth"));
        }
    }

    [Fact]
    public void RecordWritesTheAreaTurnedAndMarkedWithTheChosenCodecAndMp3()
    {
        using (frmMain form = ShowForm())
        {
            SetArea(form, 0, 0, 161, 121);
            Find<ComboBox>(form, "cboVideoCodecs").SelectedIndex = 2;
            Find<ComboBox>(form, "cboRotate").SelectedItem = "RotateNoneFlipY";
            var preview = Find<PictureBox>(form, "picPreview");
            System.Drawing.Image earlierPreview = null;
            // Reading Width of a disposed GDI+ image throws ArgumentException, which the check
            // below counts on.
            After(700, () => earlierPreview = preview.Image);
            After(1000, () => Click(form, "cmdRecord"));  // while recording: ignored
            After(1500, () => Click(form, "cmdStopRec"));
            // When the click returns in time, leaving the using block disposes the watchdog before
            // it fires.
            using (Watchdog(4000))
                Click(form, "cmdRecord");

            string file = RecordedFile(form);
            try
            {
                // Since . doesn't match a line break, the Stop record line must come straight
                // after Start record, so the second click logs nothing and no error follows.
                Assert.Matches(":Start record\r\n.*:Stop record\r\n$", Text(form, "txtLog"));
                Assert.NotNull(preview.Image);
                Assert.Throws<ArgumentException>(() => earlierPreview.Width);  // released once the next preview came
                string probe = Probe(file);
                Assert.Contains("format_name=avi", probe);
                Assert.Contains("codec_name=mpeg4\nwidth=161\nheight=121", probe);
                Assert.Contains("codec_name=mp3\nchannels=2", probe);
                // the red UNREGISTERED mark, drawn in the bottom corner, is at the top once the frame is turned upside down
                byte[] rgb = Run("ffmpeg", $"-v error -i \"{file}\" -frames:v 1 -f rawvideo -pix_fmt rgb24 -");
                Func<int, bool> red = pixel => rgb[pixel * 3] > 150 && rgb[pixel * 3 + 1] < 90 && rgb[pixel * 3 + 2] < 90;
                // 161 × 121 is 19481 pixels, so half is 9740: the first 9740 pixels, about the top
                // 60 rows, must hold some red and the rest none.
                int half = 161 * 121 / 2;
                Assert.Contains(Enumerable.Range(0, half), pixel => red(pixel));
                Assert.DoesNotContain(Enumerable.Range(half, 161 * 121 - half), pixel => red(pixel));
            }
            finally
            {
                File.Delete(file);
            }
        }
    }

    [Fact]
    public void PauseAndUnpauseLeaveThePausedTimeOut()
    {
        using (frmMain form = ShowForm())
        {
            SetArea(form, 0, 0, 64, 48);
            Find<ComboBox>(form, "cboAudioFormat").SelectedItem = "WAV";
            Find<ComboBox>(form, "cboBits").SelectedItem = "8";
            // With no recording, Stop, Pause and UnPause find the wrong state and return without
            // raising their events.
            Click(form, "cmdStopRec");  // before any recording: nothing to do
            Click(form, "cmdPauseIn");
            Click(form, "cmdUnPauseIn");
            // The recording runs from 0 to 1 s, is paused from 1 to 3 s and runs again from 3 to 4
            // s. Record's clock stops while paused, so about 2 s are recorded, within 1.8 to 2.6.
            After(1000, () => Click(form, "cmdPauseIn"));
            After(3000, () => Click(form, "cmdUnPauseIn"));
            After(4000, () => Click(form, "cmdStopRec"));
            Click(form, "cmdRecord");

            string file = RecordedFile(form);
            try
            {
                Assert.Matches(":Start record\r\n.*:Pause record\r\n.*:Unpause record\r\n.*:Stop record\r\n$", Text(form, "txtLog"));
                string probe = Probe(file);
                Assert.Contains("codec_name=pcm_u8", probe);
                // Only the format was asked for a duration, so this line is the file's; ffprobe
                // writes a '.' decimal point, hence the invariant culture.
                double seconds = double.Parse(probe.Split('\n').Last(line => line.StartsWith("duration=")).Substring(9), System.Globalization.CultureInfo.InvariantCulture);
                Assert.InRange(seconds, 1.8, 2.6);
            }
            finally
            {
                File.Delete(file);
            }
        }
    }

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void ClosingTheWindowStopsTheRecordingCompletesTheFileAndEndsTheProgram(bool paused)
    {
        frmMain form = null;
        TextBox log = null, fileName = null;
        // The form exists only once Program.Main creates it, so this runs 300 ms into Main's loop
        // and keeps the form and text boxes for the checks after Main returns.
        After(300, () =>
        {
            form = Application.OpenForms.OfType<frmMain>().Single();
            SetArea(form, 0, 0, 64, 48);
            log = Find<TextBox>(form, "txtLog");
            fileName = Find<TextBox>(form, "txtFileName");
            if (paused)
                After(500, () => Click(form, "cmdPauseIn"));
            After(1000, () => form.BeginInvoke(new Action(form.Close)));  // as a user closes it: by a message the loop dispatches
            // The click records inside this tick, itself inside Main's loop, and the recording's
            // own pumping dispatches the scheduled pause and close.
            Click(form, "cmdRecord");
        });
        using (Watchdog(6000))
            typeof(frmMain).Assembly.EntryPoint.Invoke(null, null);  // Program.Main, which returns when the program ends

        string file = fileName.Text.Replace('\\', '/');
        try
        {
            Assert.True(form.IsDisposed);
            Assert.Contains(":Stop record", log.Text);
            // No codec was chosen, so the start-up choice, Motion JPEG, applies, and a readable 64
            // by 48 mjpeg stream shows ffmpeg finished the file after the close.
            Assert.Contains("codec_name=mjpeg\nwidth=64\nheight=48", Probe(file));
        }
        finally
        {
            File.Delete(file);
        }
    }

    [Fact]
    public void AnEmptyAreaLogsAnErrorAndWritesNoFile()
    {
        using (frmMain form = ShowForm())
        {
            // A zero width makes Record fail before ffmpeg starts, so OnStartRecord is never
            // raised and no file is written.
            SetArea(form, 0, 0, 0, 48);
            Click(form, "cmdRecord");

            Assert.Matches(":Error - .+ \\(\\d+\\)\r\n$", Text(form, "txtLog"));
            Assert.DoesNotContain("Start record", Text(form, "txtLog"));
            Assert.False(File.Exists(RecordedFile(form)));
        }
    }
}
