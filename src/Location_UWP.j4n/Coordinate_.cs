/*
 * Gives Java-facing code the Java class that __Coordinate.InitJNI recorded; it is null before
 * then.
 */
namespace CLocation
{
    public class Coordinate_
    {
        public static global::java.lang.Class _class
        {
            get
            {
                return global::CLocation.__Coordinate.staticClass;
            }
        }
    }
}
