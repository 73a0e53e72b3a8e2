/*
 * Lets Java code read and write the Code, Description and Coordinate of a CLR LocationResponse
 * through jni4net. Each registered accessor unwraps the Java object to its CLR LocationResponse
 * and converts values at the boundary. Strings go through StrongJ2CString and StrongC2JString, and
 * the nested Coordinate goes through the proxy conversions used by __Coordinate. Construction from
 * Java pairs a new CLR LocationResponse with its proxy, InitJNI stores the Java class for
 * LocationResponse_._class, and every callback reports CLR exceptions as Java exceptions.
 */
namespace CLocation
{
    /// <summary>
    /// Links the CLR type LocationResponse with this proxy and with LocationResponse_, the same way
    /// __Coordinate is linked to Coordinate.
    /// </summary>
    [global::net.sf.jni4net.attributes.ClrWrapperAttribute(typeof(global::CLocation.LocationResponse), typeof(global::CLocation.LocationResponse_))]
    [global::net.sf.jni4net.attributes.JavaProxyAttribute(typeof(global::CLocation.LocationResponse), typeof(global::CLocation.LocationResponse_))]
    internal sealed class __LocationResponse : global::java.lang.Object
    {
        /// <summary>
        /// Set by InitJNI and read by LocationResponse_._class; null until the Java class has been
        /// registered.
        /// </summary>
        internal static global::java.lang.Class staticClass;
        
        private __LocationResponse(global::net.sf.jni4net.jni.JNIEnv @__env) : 
                base(@__env)
        {
        }
        
        private static void InitJNI(global::net.sf.jni4net.jni.JNIEnv @__env, java.lang.Class __class)
        {
            staticClass = @__class;
        }
        
        /// <summary>
        /// Native method table of Java name, CLR method found by that name on __type, and JNI
        /// signature. Code and Description use String signatures, Coordinate uses the
        /// clocation/Coordinate object type, and the CLR names carry suffixes 0 to 5.
        /// </summary>
        private static global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> __Init(global::net.sf.jni4net.jni.JNIEnv env, java.lang.Class clazz)
        {
            global::System.Type __type = typeof(__LocationResponse);
            global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> methods = new global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod>();
            methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "getCode", "Code0", "()Ljava/lang/String;"));
            methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "setCode", "Code1", "(Ljava/lang/String;)V"));
            methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "getDescription", "Description2", "()Ljava/lang/String;"));
            methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "setDescription", "Description3", "(Ljava/lang/String;)V"));
            // "()Lclocation/Coordinate;" returns a Java clocation.Coordinate and
            // "(Lclocation/Coordinate;)V" takes one, so these two entries work through the
            // Coordinate proxy that __Coordinate provides.
            methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "getCoordinate", "Coordinate4", "()Lclocation/Coordinate;"));
            methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "setCoordinate", "Coordinate5", "(Lclocation/Coordinate;)V"));
            methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "__ctorLocationResponse0", "__ctorLocationResponse0", "(Lnet/sf/jni4net/inj/IClrProxy;)V"));
            return methods;
        }
        
        /// <summary>
        /// Returns Code as a Java string handle; if anything throws, the default handle is returned
        /// with a Java exception pending.
        /// </summary>
        private static global::net.sf.jni4net.utils.JniHandle Code0(global::System.IntPtr __envp, global::net.sf.jni4net.utils.JniLocalHandle __obj)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(__envp);
            global::net.sf.jni4net.utils.JniHandle __ret = default(global::net.sf.jni4net.utils.JniHandle);
            try
            {
                global::CLocation.LocationResponse __real = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::CLocation.LocationResponse>(@__env, __obj);
                __ret = global::net.sf.jni4net.utils.Convertor.StrongC2JString(@__env, __real.Code);
                return __ret;
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
            finally
            {
            }
            // Reached only when an exception was caught; the returned default handle is ignored
            // because the Java exception is thrown instead.
            return __ret;
        }
        
        /// <summary>
        /// Turns the Java string handle into a CLR string and stores it in Code.
        /// </summary>
        private static void Code1(global::System.IntPtr __envp, global::net.sf.jni4net.utils.JniLocalHandle __obj, global::net.sf.jni4net.utils.JniLocalHandle @value)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(__envp);
            try
            {
                global::CLocation.LocationResponse __real = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::CLocation.LocationResponse>(@__env, __obj);
                __real.Code = global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @value);
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
            finally
            {
            }
        }
        
        /// <summary>
        /// Description getter, converted like Code0.
        /// </summary>
        private static global::net.sf.jni4net.utils.JniHandle Description2(global::System.IntPtr __envp, global::net.sf.jni4net.utils.JniLocalHandle __obj)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(__envp);
            global::net.sf.jni4net.utils.JniHandle __ret = default(global::net.sf.jni4net.utils.JniHandle);
            try
            {
                global::CLocation.LocationResponse __real = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::CLocation.LocationResponse>(@__env, __obj);
                __ret = global::net.sf.jni4net.utils.Convertor.StrongC2JString(@__env, __real.Description);
                return __ret;
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
            finally
            {
            }
            return __ret;
        }
        
        /// <summary>
        /// Description setter, converted like Code1.
        /// </summary>
        private static void Description3(global::System.IntPtr __envp, global::net.sf.jni4net.utils.JniLocalHandle __obj, global::net.sf.jni4net.utils.JniLocalHandle @value)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(__envp);
            try
            {
                global::CLocation.LocationResponse __real = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::CLocation.LocationResponse>(@__env, __obj);
                __real.Description = global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @value);
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
            finally
            {
            }
        }
        
        /// <summary>
        /// Returns the nested Coordinate wrapped as a Java clocation.Coordinate proxy by
        /// StrongC2Jp, so Java callers then use the accessors of __Coordinate on it.
        /// </summary>
        private static global::net.sf.jni4net.utils.JniHandle Coordinate4(global::System.IntPtr __envp, global::net.sf.jni4net.utils.JniLocalHandle __obj)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(__envp);
            global::net.sf.jni4net.utils.JniHandle __ret = default(global::net.sf.jni4net.utils.JniHandle);
            try
            {
                global::CLocation.LocationResponse __real = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::CLocation.LocationResponse>(@__env, __obj);
                __ret = global::net.sf.jni4net.utils.Convertor.StrongC2Jp<global::CLocation.Coordinate>(@__env, __real.Coordinate);
                return __ret;
            }
            catch (global::System.Exception __ex)
            {
                @__env.ThrowExisting(__ex);
            }
            finally
            {
            }
            return __ret;
        }
        
        private static void Coordinate5(global::System.IntPtr __envp, global::net.sf.jni4net.utils.JniLocalHandle __obj, global::net.sf.jni4net.utils.JniLocalHandle @value)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(__envp);
            try
            {
                global::CLocation.LocationResponse __real = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::CLocation.LocationResponse>(@__env, __obj);
                // The incoming value is itself a Java Coordinate proxy. StrongJp2C resolves it to
                // its CLR Coordinate before the assignment, the same conversion the __Coordinate
                // accessors apply to their own object.
                __real.Coordinate = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::CLocation.Coordinate>(@__env, @value);
            }
            catch (global::System.Exception __ex)
            {
                // Any exception, including one from resolving either proxy, is raised on the Java
                // side, and the assignment does not happen.
                @__env.ThrowExisting(__ex);
            }
            finally
            {
            }
        }
        
        /// <summary>
        /// Java construction hook: creates a new CLR LocationResponse and binds it to the Java
        /// proxy, after which the accessors above resolve to it.
        /// </summary>
        private static void __ctorLocationResponse0(global::System.IntPtr __envp, global::net.sf.jni4net.utils.JniLocalHandle __class, global::net.sf.jni4net.utils.JniLocalHandle __obj)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(__envp);
            try
            {
                global::CLocation.LocationResponse __real = new global::CLocation.LocationResponse();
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
        
        /// <summary>
        /// Creates __LocationResponse proxies for jni4net through the private constructor.
        /// </summary>
        internal sealed class ContructionHelper : global::net.sf.jni4net.utils.IConstructionHelper
        {
            public global::net.sf.jni4net.jni.IJvmProxy CreateProxy(global::net.sf.jni4net.jni.JNIEnv @__env)
            {
                return new global::CLocation.__LocationResponse(@__env);
            }
        }
    }
}
