using System;
using CoreAudio;

namespace VoiceChanger
{
    /// <summary>
    /// Lists the audio endpoints of a data flow (1 = capture).
    /// </summary>
    public class DeviceEnumerator
    {
        static readonly DeviceEnumerator instance = new DeviceEnumerator();

        public static DeviceEnumerator GetInstance()
        {
            return instance;
        }

        public int GetCount( int dataFlow )
        {
            return AudioEndpoints.List( dataFlow ).Length;
        }

        /// <summary>
        /// Returns 0 with the endpoint's id and friendly name, else 1 with both null.
        /// </summary>
        public int GetDevice( int dataFlow, int index, out string name, out string friendly )
        {
            name = null;
            friendly = null;
            try
            {
                using (var endpoint = new AudioEndpoint( AudioEndpoints.List( dataFlow )[index] ))
                {
                    name = endpoint.Id;
                    friendly = endpoint.FriendlyName;
                }
                return 0;
            }
            catch (Exception)
            {
                return 1;
            }
        }
    }
}
