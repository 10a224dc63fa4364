using VoiceChanger;

namespace App.Matching
{
    /// <summary>
    /// Maps the recorder's device index to the capture endpoint index.
    /// </summary>
    public class Resolver
    {
        static readonly Resolver instance = new Resolver();

        public static Resolver GetInstance()
        {
            return instance;
        }

        /// <summary>
        /// The recorder lists only the endpoints that open, so index counts those; -1 when none fits.
        /// </summary>
        public int ToEndpointIndex( int index )
        {
            int dataFlow = 1;
            int max = DeviceEnumerator.GetInstance().GetCount( dataFlow );
            for (int i = 0; i < max; ++i)
            {
                string name;
                string friendly;
                if (DeviceEnumerator.GetInstance().GetDevice( dataFlow, i, out name, out friendly ) == 0 && index-- == 0)
                {
                    return i;
                }
            }
            return -1;
        }
    }
}
