/*
 * Binds the Java method GetCurrentLocation to a CLR Location instance through jni4net. The call
 * unwraps the Java object to its CLR Location, invokes GetCurrentLocation and wraps the resulting
 * LocationResponse back as a Java proxy. __Init registers that method and the constructor hook,
 * InitJNI stores the Java class for Location_._class, and ContructionHelper creates the proxy.
 */
namespace CLocation
{
    [global::net.sf.jni4net.attributes.ClrWrapperAttribute(typeof(global::CLocation.Location), typeof(global::CLocation.Location_))]
    [global::net.sf.jni4net.attributes.JavaProxyAttribute(typeof(global::CLocation.Location), typeof(global::CLocation.Location_))]
    internal sealed class __Location : global::java.lang.Object
    {
        /// <summary>
        /// Java class given to InitJNI; Location_._class reads it and sees null before that call.
        /// </summary>
        internal static global::java.lang.Class staticClass;
        
        private __Location(global::net.sf.jni4net.jni.JNIEnv @__env) : 
                base(@__env)
        {
        }
        
        private static void InitJNI(global::net.sf.jni4net.jni.JNIEnv @__env, java.lang.Class __class)
        {
            staticClass = @__class;
        }
        
        private static global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> __Init(global::net.sf.jni4net.jni.JNIEnv env, java.lang.Class clazz)
        {
            global::System.Type __type = typeof(__Location);
            global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> methods = new global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod>();
            // "()Lclocation/LocationResponse;" takes no arguments and returns a Java
            // clocation.LocationResponse, so GetCurrentLocation0 must return a handle to such an
            // object.
            methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "GetCurrentLocation", "GetCurrentLocation0", "()Lclocation/LocationResponse;"));
            methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "__ctorLocation0", "__ctorLocation0", "(Lnet/sf/jni4net/inj/IClrProxy;)V"));
            return methods;
        }
        
        private static global::net.sf.jni4net.utils.JniHandle GetCurrentLocation0(global::System.IntPtr __envp, global::net.sf.jni4net.utils.JniLocalHandle __obj)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(__envp);
            global::net.sf.jni4net.utils.JniHandle __ret = default(global::net.sf.jni4net.utils.JniHandle);
            try
            {
                global::CLocation.Location __real = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::CLocation.Location>(@__env, __obj);
                // StrongC2Jp turns the returned CLR LocationResponse into a handle of its Java
                // proxy type, matching the registered signature.
                __ret = global::net.sf.jni4net.utils.Convertor.StrongC2Jp<global::CLocation.LocationResponse>(@__env, __real.GetCurrentLocation());
                return __ret;
            }
            catch (global::System.Exception __ex)
            {
                // A CLR exception from GetCurrentLocation becomes a pending Java exception, and
                // the default handle below is returned in its place.
                @__env.ThrowExisting(__ex);
            }
            finally
            {
            }
            return __ret;
        }
        
        private static void __ctorLocation0(global::System.IntPtr __envp, global::net.sf.jni4net.utils.JniLocalHandle __class, global::net.sf.jni4net.utils.JniLocalHandle __obj)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(__envp);
            try
            {
                // Each Java construction creates its own CLR Location and links it to the Java
                // proxy, so GetCurrentLocation0 later resolves to this instance.
                global::CLocation.Location __real = new global::CLocation.Location();
                global::net.sf.jni4net.utils.Convertor.InitProxy(@__env, __obj, __real);
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
            finally
            {
            }
        }
        
        internal sealed class ContructionHelper : global::net.sf.jni4net.utils.IConstructionHelper
        {
            public global::net.sf.jni4net.jni.IJvmProxy CreateProxy(global::net.sf.jni4net.jni.JNIEnv @__env)
            {
                return new global::CLocation.__Location(@__env);
            }
        }
    }
}
