// Stand-in for the screen-recording library that frmMain is written against (see README.md): the members the
// form calls, doing the work for real. Frames are captured with GDI+ and encoded by ffmpeg, run as a process;
// the audio devices are stand-ins whose sound is a tone.
// There is no licence server here: the user name and key are never accepted, so every recorder is unregistered
// and marks every frame it records UNREGISTERED.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using CSScreenAudioRecorder;

namespace CSScreenRecorder
{
    public partial class ScreenRecorder : IDisposable
    {
        public class Codecs
        {
            public string CodecName { get; }

            // ffmpeg's encoder and its options; {0} is the quantizer, from 2 (best) to 31
            internal readonly string Encoder;

            internal Codecs(string codecName, string encoder)
            {
                CodecName = codecName;
                Encoder = encoder;
            }
        }

        public enum RecordingScreenState { Stopped, Recording, Paused }

        private static readonly List<Codecs> VideoCodecs = new List<Codecs>
        {
            new Codecs("Uncompressed", "rawvideo -pix_fmt bgr24"),
            new Codecs("Motion JPEG", "mjpeg -pix_fmt yuvj420p -q:v {0}"),
            new Codecs("MPEG-4", "mpeg4 -pix_fmt yuv420p -q:v {0}")
        };

        // The stand-in audio devices of each mode, by the frequency of their tone.
        private static readonly Dictionary<Mode, int[]> Tones = new Dictionary<Mode, int[]>
        {
            { Mode.Microphone, new[] { 440 } },
            { Mode.Speakers, new[] { 880 } }
        };

        private static readonly Font UnregisteredFont = new Font(FontFamily.GenericSansSerif, 16, FontStyle.Bold);

        public ScreenRecorder(string userName, string regKey)
        {
        }

        public Color SpinningToolColor { get; set; }
        public int SpinningToolBorderSize { get; set; }
        public DashStyle SpinningToolStyle { get; set; }
        public int RecordScreenLeft { get; set; }
        public int RecordScreenTop { get; set; }
        public int RecordScreenWidth { get; set; }
        public int RecordScreenHeight { get; set; }
        public int VideoFPS { get; set; }
        public int VideoEncoderQuality { get; set; }
        public int VideoCodecIndex { get; set; }
        public bool AudioRecorder { get; set; }
        public int AudioDeviceIndex { get; set; }
        public Mode AudioMode { get; set; }
        public Samplerate AudioSamplerate { get; set; }
        public Bits AudioBits { get; set; }
        public Channels AudioChannels { get; set; }
        public Format AudioFormat { get; set; }
        public Bitrate AudioBitrate { get; set; }
        public bool TrackMouse { get; set; }
        public RotateFlipType Rotate { get; set; }
        public Font WatermarkFont { get; set; }
        public string WatermarkText { get; set; }
        public string FileName { get; set; }
        public RecordingScreenState RecordingState { get; private set; }

        public event Action<object, bool, int, int, int, int> OnSpinningSelection;
        public event Action<object> OnStartRecord, OnPauseRecord, OnUnPauseRecord, OnStopRecord, OnDoneRecord;
        public event Action<object, TimeSpan> OnProgress;
        public event Action<object, Bitmap> OnPreview;
        public event Action<object, string, int> OnError;

        public List<Codecs> GetCodecs() => VideoCodecs;
        public string[] GetAudioFormats() => Items(typeof(Format));
        public string[] GetAudioBitrates() => Items(typeof(Bitrate));
        public string[] GetAudioSamplerates() => Items(typeof(Samplerate));
        public string[] GetAudioBits() => Items(typeof(Bits));
        public string[] GetAudioChannels() => Items(typeof(Channels));
        public string[] GetAudioModes() => Items(typeof(Mode));

        // The list item of an enum value: named settings by name, numeric ones by number.
        public string GetEnumValue(Enum value) =>
            value is Mode || value is Format ? value.ToString() : Convert.ToInt32(value).ToString();

        private string[] Items(Type type) => Enum.GetValues(type).Cast<Enum>().Select(GetEnumValue).ToArray();

        public string[] GetDevices(Mode mode) =>
            Tones[mode].Select(tone => $"Stand-in {mode.ToString().ToLower()} ({tone} Hz tone)").ToArray();

        public int GetDeviceDefaultIndex(Mode mode) => 0;

        public SpinningSelection SpinningTool()
        {
            var selection = new SpinningSelection();
            selection.BackgroundImage = Grab(selection.Bounds);
            selection.Pen = new Pen(SpinningToolColor, SpinningToolBorderSize) { DashStyle = SpinningToolStyle };
            selection.ShowDialog();
            Rectangle area = selection.Selection;
            OnSpinningSelection?.Invoke(this, selection.Cancel, area.Top, area.Left, area.Width, area.Height);
            return selection;
        }

        // Records until Stop() is called, pumping the window's messages meanwhile.
        public void Record()
        {
            if (RecordScreenWidth <= 0 || RecordScreenHeight <= 0)
            {
                Fail("the area to record is empty", 1);
                return;
            }
            var area = new Rectangle(RecordScreenLeft, RecordScreenTop, RecordScreenWidth, RecordScreenHeight);
            Process encoder;
            try
            {
                encoder = Process.Start(new ProcessStartInfo("ffmpeg", EncoderArguments(area.Size))
                {
                    UseShellExecute = false,
                    RedirectStandardInput = true,
                    RedirectStandardError = true
                });
            }
            catch (Exception ex)
            {
                Fail("the encoder, ffmpeg, can't be started: " + ex.Message, 2);
                return;
            }
            string error = null;
            encoder.ErrorDataReceived += (sender, e) => error = e.Data ?? error;
            encoder.BeginErrorReadLine();
            Stream video = encoder.StandardInput.BaseStream;
            RecordingState = RecordingScreenState.Recording;
            OnStartRecord?.Invoke(this);
            var clock = Stopwatch.StartNew();
            long frames = 0;
            try
            {
                while (true)
                {
                    Application.DoEvents();
                    if (RecordingState == RecordingScreenState.Stopped)
                        break;
                    if (RecordingState == RecordingScreenState.Paused)
                        clock.Stop();
                    else
                        clock.Start();
                    // the frames the recorded time asks for; a slow capture repeats its frame to keep in step
                    long due = clock.ElapsedMilliseconds * VideoFPS / 1000 + 1;
                    if (frames >= due)
                    {
                        Thread.Sleep(5);
                        continue;
                    }
                    using (Bitmap frame = Frame(area))
                    {
                        byte[] pixels = Pixels(frame);
                        for (; frames < due; frames++)
                            video.Write(pixels, 0, pixels.Length);
                        int width = Math.Min(frame.Width, 320);
                        using (var preview = new Bitmap(frame, width, Math.Max(1, frame.Height * width / frame.Width)))
                            OnPreview?.Invoke(this, preview);
                    }
                    OnProgress?.Invoke(this, TimeSpan.FromSeconds((double)frames / VideoFPS));
                }
                video.Close();
            }
            catch (IOException)
            {
                RecordingState = RecordingScreenState.Stopped;
            }
            encoder.WaitForExit();
            int exitCode = encoder.ExitCode;
            encoder.Dispose();
            if (exitCode == 0)
                OnDoneRecord?.Invoke(this);
            else
                Fail("ffmpeg failed: " + error, 3);
        }

        public void Stop()
        {
            if (RecordingState == RecordingScreenState.Stopped)
                return;
            RecordingState = RecordingScreenState.Stopped;
            OnStopRecord?.Invoke(this);
        }

        public void Pause()
        {
            if (RecordingState != RecordingScreenState.Recording)
                return;
            RecordingState = RecordingScreenState.Paused;
            OnPauseRecord?.Invoke(this);
        }

        public void UnPause()
        {
            if (RecordingState != RecordingScreenState.Paused)
                return;
            RecordingState = RecordingScreenState.Recording;
            OnUnPauseRecord?.Invoke(this);
        }

        public void Dispose() => Stop();

        private void Fail(string message, int number)
        {
            RecordingState = RecordingScreenState.Stopped;
            OnError?.Invoke(this, message, number);
        }

        private string EncoderArguments(Size size)
        {
            int quantizer = 31 - VideoEncoderQuality * 29 / 100;
            string input = $"-y -loglevel error -f rawvideo -pix_fmt bgra -s {size.Width}x{size.Height} -framerate {VideoFPS} -i -";
            string output = "-map 0:v -c:v " + string.Format(VideoCodecs[VideoCodecIndex].Encoder, quantizer);
            if (AudioRecorder)
            {
                input += $" -f lavfi -i sine=frequency={Tones[AudioMode][AudioDeviceIndex]}:sample_rate={(int)AudioSamplerate}";
                output += $" -map 1:a -ac {(int)AudioChannels} -c:a " + (AudioFormat == Format.MP3
                    ? $"libmp3lame -b:a {(int)AudioBitrate}k"
                    : AudioBits == Bits.Bits8 ? "pcm_u8" : $"pcm_s{(int)AudioBits}le") + " -shortest";
            }
            return $"{input} {output} -f avi \"{FileName.Replace('\\', Path.DirectorySeparatorChar)}\"";
        }

        private Bitmap Frame(Rectangle area)
        {
            Bitmap frame = Grab(area);
            using (Graphics graphics = Graphics.FromImage(frame))
            {
                if (TrackMouse)
                    Cursors.Default.Draw(graphics, new Rectangle(Cursor.Position.X - area.X, Cursor.Position.Y - area.Y, Cursors.Default.Size.Width, Cursors.Default.Size.Height));
                graphics.DrawString(WatermarkText, WatermarkFont, Brushes.White, 0, 0);
                SizeF mark = graphics.MeasureString("UNREGISTERED", UnregisteredFont);
                graphics.DrawString("UNREGISTERED", UnregisteredFont, Brushes.Red, area.Width - mark.Width, area.Height - mark.Height);
            }
            // libgdiplus leaves a bitmap that a Graphics drew on unflipped by RotateFlip: a copy of it turns
            using (frame)
            {
                var turned = (Bitmap)frame.Clone();
                turned.RotateFlip(Rotate);
                return turned;
            }
        }

        private static Bitmap Grab(Rectangle area)
        {
            var shot = new Bitmap(area.Width, area.Height, PixelFormat.Format32bppArgb);
            using (Graphics graphics = Graphics.FromImage(shot))
                graphics.CopyFromScreen(area.Location, Point.Empty, area.Size);
            return shot;
        }

        // The frame as ffmpeg's bgra rows.
        private static byte[] Pixels(Bitmap frame)
        {
            BitmapData data = frame.LockBits(new Rectangle(Point.Empty, frame.Size), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            var pixels = new byte[frame.Width * frame.Height * 4];
            Marshal.Copy(data.Scan0, pixels, 0, pixels.Length);
            frame.UnlockBits(data);
            return pixels;
        }
    }
}
