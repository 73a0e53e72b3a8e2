/*
 * Exposes the Java class recorded by __LocationResponse.InitJNI; null until that call runs.
 */
namespace CLocation
{
    public class LocationResponse_
    {
        public static global::java.lang.Class _class
        {
            get
            {
                return global::CLocation.__LocationResponse.staticClass;
            }
        }
    }
}
