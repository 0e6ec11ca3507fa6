using EVROLIN;
using Srv;
using Vector3 = UnityEngine.Vector3;

namespace EVROLIN
{
    public class Const
    {
        public enum EChannel
        {
            Google,
            Bytedance,
            AD,
            Cartoon,
        }

        static Const()
        { 
            #if DEV
            Channel = EChannel.Google;
            #else
            Channel = EChannel.Bytedance;
            #endif
        }
        public static EChannel Channel;

        public readonly static string UISpriteRootNormal = "Sprite/Normal/UISprite/";
        public readonly static string UISpriteRootSimple = "Sprite/Simple/UISprite/";

        public readonly static string SoundRootNormal = "Audio/Normal/";
        public readonly static string SoundRootSimple = "Audio/Simple/";

        public static string SpriteAtlasCommon
        {
            get
            {
                return null;
            }
        }

        public static string SpriteAtlasLevelTour
        {
            get
            {
                return null;
            }
        }

        public static string SpriteAtlasLevelTourCommon
        {
            get
            {
                return null;
            }
        }

        public static string SpriteAtlas2DTexture
        {
            get
            {
                return null;
            }
        }

        public static string LockRoom
        {
            get
            {
                return null;
            }
        }

        public static string NationIcons
        {
            get
            {
                return null;
            }
        }

        public static string UISpriteRoot
        {
            get
            {
                return null;
            }
        }

        public static string SoundRoot
        {
            get
            {
                return null;
            }
        }
    }
}
