// Stand-in for the Windows Core Audio capture endpoints (microphones), a device these machines lack.
// The capture endpoints are the 16-bit PCM *.wav files in the folder named by the environment
// variable VOICECHANGER_DEVICES: id = path, friendly name = file name, in name order. Opening an
// endpoint reads its properties and fails when the file is not a readable 16-bit PCM WAV.
// Capturing delivers the file's samples in real time on its own thread, looping, until stopped.
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;

namespace CoreAudio
{
    public static class AudioEndpoints
    {
        /// <summary>
        /// Endpoint ids of a data flow; only capture (1) has endpoints.
        /// </summary>
        public static string[] List( int dataFlow )
        {
            string folder = Environment.GetEnvironmentVariable( "VOICECHANGER_DEVICES" );
            if (dataFlow != 1 || string.IsNullOrEmpty( folder ) || !Directory.Exists( folder )) return new string[0];
            string[] ids = Directory.GetFiles( folder, "*.wav" );
            Array.Sort( ids, StringComparer.Ordinal );
            return ids;
        }
    }

    public sealed class AudioEndpoint : IDisposable
    {
        public readonly string Id;
        public readonly string FriendlyName;
        public readonly int SampleRate;
        public readonly int Channels;
        readonly byte[] _samples;
        readonly ManualResetEvent _stop = new ManualResetEvent( false );
        Thread _thread;

        public AudioEndpoint( string id )
        {
            byte[] file = File.ReadAllBytes( id );
            int format = 0, bits = 0;
            if (file.Length < 12 || Tag( file, 0 ) != "RIFF" || Tag( file, 8 ) != "WAVE") throw new InvalidDataException( id );
            for (int at = 12; at + 8 <= file.Length;)
            {
                string tag = Tag( file, at );
                int size = BitConverter.ToInt32( file, at + 4 );
                at += 8;
                if (tag == "fmt " && size >= 16)
                {
                    format = BitConverter.ToInt16( file, at );
                    Channels = BitConverter.ToInt16( file, at + 2 );
                    SampleRate = BitConverter.ToInt32( file, at + 4 );
                    bits = BitConverter.ToInt16( file, at + 14 );
                }
                else if (tag == "data" && Channels > 0)
                {
                    // Whole sample frames only, so looping keeps the channels in step.
                    int length = Math.Min( size, file.Length - at ) / (2 * Channels) * (2 * Channels);
                    _samples = new byte[length];
                    Array.Copy( file, at, _samples, 0, length );
                }
                at += size + (size & 1);
            }
            if (format != 1 || bits != 16 || SampleRate <= 0 || _samples == null || _samples.Length == 0) throw new InvalidDataException( id );
            Id = id;
            FriendlyName = Path.GetFileName( id );
        }

        static string Tag( byte[] file, int at )
        {
            return Encoding.ASCII.GetString( file, at, 4 );
        }

        public void Start( Action<byte[], int> onData )
        {
            _stop.Reset();
            _thread = new Thread( () => Capture( onData ) ) { IsBackground = true };
            _thread.Start();
        }

        void Capture( Action<byte[], int> onData )
        {
            int frame = 2 * Channels;
            var clock = Stopwatch.StartNew();
            long sent = 0;
            int position = 0;
            while (!_stop.WaitOne( 10 ))
            {
                long due = clock.ElapsedMilliseconds * SampleRate / 1000 * frame;
                var buffer = new byte[due - sent];
                for (int i = 0; i < buffer.Length; ++i)
                {
                    buffer[i] = _samples[position];
                    position = (position + 1) % _samples.Length;
                }
                sent = due;
                if (buffer.Length > 0) onData( buffer, buffer.Length );
            }
        }

        public void Stop()
        {
            _stop.Set();
            if (_thread != null) _thread.Join();
            _thread = null;
        }

        public void Dispose()
        {
            Stop();
        }
    }
}
