// Stand-in for the game's Android photo plug-in (com.hml.sxj.PhotoManager), reached through the engine stand-in's
// Android bridge. There is no gallery or camera: the picture the player picks (or takes) is the file named by
// Picked, and the plug-in answers as on a device, with the file's path sent by UnitySendMessage to the receiving
// object's GetImagePath (no path when the player cancelled).
using com.unity3d.player;

namespace com.hml.sxj
{
    public class PhotoManager
    {
        /// <summary>The file the player picks; null when the player cancels.</summary>
        public static string Picked;
        /// <summary>The object whose GetImagePath receives the path.</summary>
        public static string Receiver = "UploadPhoto";

        public PhotoManager GetInstance() { return this; }

        public void OpenGallery(object activity) { Answer(); }
        public void OpenGalleryCull(object activity) { Answer(); }
        public void OpenCamera(object activity) { Answer(); }

        static void Answer() { UnityPlayer.UnitySendMessage(Receiver, "GetImagePath", Picked); }
    }
}
