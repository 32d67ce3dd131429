namespace QuadeNo.Managers
{
    /// <summary>
    /// One line of a checklist: name|hash|size|resType|downloadLevel|order|md5_real|startDown.
    /// localName is where the file is stored on this device.
    /// </summary>
    public class FileVersion
    {
        public string name;
        public string hash;
        public int size;
        public int resType;
        /// <summary>0: ships with the package; higher levels are downloaded in the background, lowest first.</summary>
        public int downloadLevel;
        public int order;
        public string md5_real;
        /// <summary>1: must be downloaded before the game starts.</summary>
        public int startDown;
        public string localName;
        public string srcName;
    }

    /// <summary>The background download levels of FileVersion.downloadLevel.</summary>
    public enum DownLoadLevel
    {
        Install = 0,
        Guilde = 1,
    }
}
