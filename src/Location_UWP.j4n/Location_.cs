/*
 * Exposes the Java class recorded by __Location.InitJNI; null before it runs.
 */
namespace CLocation
{
    public class Location_
    {
        public static global::java.lang.Class _class
        {
            get
            {
                return global::CLocation.__Location.staticClass;
            }
        }
    }
}
