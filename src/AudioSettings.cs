/*
 * Plain data with no behavior of its own: every field is public and set directly, and each chNToNo
 * starts at N minus one, so ch1ToNo is 0 by the int default and ch6ToNo is 5.
 */
namespace RENVOFEN
{
    /// <summary>
    /// The settings behind FormAudioConfig's options string.
    /// </summary>
    public class AudioSettings
    {
        public int Channels;
        public int ch1ToNo;
        public int ch2ToNo = 1;
        public int ch3ToNo = 2;
        public int ch4ToNo = 3;
        public int ch5ToNo = 4;
        public int ch6ToNo = 5;
        public double ch1Delay;
        public double ch2Delay;
        public double ch3Delay;
        public double ch4Delay;
        public double ch5Delay;
        public string liveEffectParams;
        public string matrixDecoder;
        public string emulateCenter;
        public string noiseReduct;
        public string autoSub;
        public bool autoDecode;
    }
}
