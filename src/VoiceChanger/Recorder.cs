using System;
using System.IO;
using System.Text;
using App.Matching;
using CoreAudio;

namespace VoiceChanger
{
    /// <summary>
    /// Records a capture endpoint into a 16-bit PCM WAV file in the endpoint's format.
    /// Status (GetStatus): 0 none, 1 ready, 2 recording, 3 paused. Each call returns 0 on success.
    /// </summary>
    public class Recorder
    {
        readonly object _lock = new object();
        readonly AudioEndpoint _endpoint;
        /// <summary>
        /// Null when WAV saving is off: the session runs and is timed, but nothing is written.
        /// </summary>
        FileStream _file;
        int _status;
        public readonly string FilePath;

        /// <summary>
        /// Opens the endpoint and, with WAV saving on, a new file in folderPath; the status becomes 1.
        /// </summary>
        public Recorder( string deviceName, string folderPath )
        {
            _endpoint = new AudioEndpoint( deviceName );
            if (Host.GetInstance().IsSaveWav())
            {
                FilePath = Path.Combine( folderPath, DateTime.Now.ToString( "yyyyMMdd_HHmmss_fff" ) + ".wav" );
                _file = new FileStream( FilePath, FileMode.Create );
                WriteHeader( 0 );
            }
            _status = 1;
        }

        // The sizes are 0 until CloseFile fills them in.
        void WriteHeader( int dataSize )
        {
            int frame = 2 * _endpoint.Channels;
            var writer = new BinaryWriter( _file, Encoding.ASCII );
            writer.Write( "RIFF".ToCharArray() );
            writer.Write( 36 + dataSize );
            writer.Write( "WAVEfmt ".ToCharArray() );
            writer.Write( 16 );
            writer.Write( (short)1 );
            writer.Write( (short)_endpoint.Channels );
            writer.Write( _endpoint.SampleRate );
            writer.Write( _endpoint.SampleRate * frame );
            writer.Write( (short)frame );
            writer.Write( (short)16 );
            writer.Write( "data".ToCharArray() );
            writer.Write( dataSize );
            writer.Flush();
        }

        // Runs on the endpoint's capture thread; data captured while paused is dropped.
        void OnData( byte[] buffer, int count )
        {
            lock (_lock)
            {
                if (_status == 2 && _file != null) _file.Write( buffer, 0, count );
            }
        }

        public int GetStatus()
        {
            return _status;
        }

        public int Start()
        {
            _status = 2;
            _endpoint.Start( OnData );
            return 0;
        }

        // 一時停止
        public int Pause()
        {
            lock (_lock) _status = 3;
            return 0;
        }

        // 再開
        public int Resume()
        {
            lock (_lock) _status = 2;
            return 0;
        }

        // 録音停止
        public int StopCapture()
        {
            _endpoint.Stop();
            _status = 1;
            return 0;
        }

        // ファイルを閉じる
        public int CloseFile()
        {
            if (_file != null)
            {
                int dataSize = (int)_file.Length - 44;
                _file.Position = 0;
                WriteHeader( dataSize );
                _file.Dispose();
                _file = null;
            }
            return 0;
        }

        // デバイスを解放
        public int Release()
        {
            _endpoint.Dispose();
            _status = 0;
            return 0;
        }
    }
}
