// Stand-in for the screen-recording library's audio settings, written from what frmMain calls.
// The numeric settings hold their number as the value: the form parses the list text back with Enum.Parse.
namespace CSScreenAudioRecorder
{
    public enum Mode { Microphone, Speakers }

    public enum Format { MP3, WAV }

    public enum Samplerate { Hz8000 = 8000, Hz11025 = 11025, Hz16000 = 16000, Hz22050 = 22050, Hz32000 = 32000, Hz44100 = 44100, Hz48000 = 48000 }

    public enum Bits { Bits8 = 8, Bits16 = 16, Bits24 = 24, Bits32 = 32 }

    public enum Channels { Mono = 1, Stereo = 2 }

    public enum Bitrate { Kbps64 = 64, Kbps96 = 96, Kbps128 = 128, Kbps160 = 160, Kbps192 = 192, Kbps256 = 256, Kbps320 = 320 }
}
