/*
 * Exposes a CLR Coordinate to Java through jni4net. Each Java accessor is bound to a static CLR
 * method here. That method unwraps the Java object to its CLR Coordinate and reads or writes one
 * property. __Init lists the bindings as Java name, CLR method name and JNI signature, and InitJNI
 * stores the Java class for Coordinate_._class. Java construction goes through __ctorCoordinate0,
 * which pairs a new CLR Coordinate with the Java proxy, and every callback turns a CLR exception
 * into a Java one.
 */
namespace CLocation
{
    /// <summary>
    /// These attributes tie the CLR type Coordinate to this proxy class and to Coordinate_, which
    /// jni4net uses to find the proxy when it converts objects between the two runtimes.
    /// </summary>
    [global::net.sf.jni4net.attributes.ClrWrapperAttribute(typeof(global::CLocation.Coordinate), typeof(global::CLocation.Coordinate_))]
    [global::net.sf.jni4net.attributes.JavaProxyAttribute(typeof(global::CLocation.Coordinate), typeof(global::CLocation.Coordinate_))]
    internal sealed class __Coordinate : global::java.lang.Object
    {
        /// <summary>
        /// Java class handed over in InitJNI; it stays null until then, so Coordinate_._class
        /// returns null if read before initialization.
        /// </summary>
        internal static global::java.lang.Class staticClass;
        
        /// <summary>
        /// Private; instances come only from ContructionHelper.CreateProxy, which passes the JNI
        /// environment on to the java.lang.Object base.
        /// </summary>
        private __Coordinate(global::net.sf.jni4net.jni.JNIEnv @__env) : 
                base(@__env)
        {
        }
        
        /// <summary>
        /// Records the Java class this proxy is bound to and does nothing else.
        /// </summary>
        private static void InitJNI(global::net.sf.jni4net.jni.JNIEnv @__env, java.lang.Class __class)
        {
            staticClass = @__class;
        }
        
        /// <summary>
        /// Builds the native method table for the Java class. Each entry pairs a Java method name
        /// with the CLR method of the given name on __type, so renaming a CLR method here without
        /// changing its string breaks the binding. The getter and setter pairs carry suffixes 0 to
        /// 9, and the constructor hook keeps its own name.
        /// </summary>
        private static global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> __Init(global::net.sf.jni4net.jni.JNIEnv env, java.lang.Class clazz)
        {
            global::System.Type __type = typeof(__Coordinate);
            global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod> methods = new global::System.Collections.Generic.List<global::net.sf.jni4net.jni.JNINativeMethod>();
            // In JNI signatures "()D" means no arguments returning double and "(D)V" means one
            // double returning void, matching Latitude0 and Latitude1 once their env and object
            // parameters are set aside.
            methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "getLatitude", "Latitude0", "()D"));
            methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "setLatitude", "Latitude1", "(D)V"));
            methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "getLongitude", "Longitude2", "()D"));
            methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "setLongitude", "Longitude3", "(D)V"));
            methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "getAccuracy", "Accuracy4", "()D"));
            methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "setAccuracy", "Accuracy5", "(D)V"));
            // "()Ljava/lang/String;" returns a java.lang.String, so LocationSource6 returns a JNI
            // handle rather than a CLR string.
            methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "getLocationSource", "LocationSource6", "()Ljava/lang/String;"));
            methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "setLocationSource", "LocationSource7", "(Ljava/lang/String;)V"));
            methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "getCivicAddress", "CivicAddress8", "()Ljava/lang/String;"));
            methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "setCivicAddress", "CivicAddress9", "(Ljava/lang/String;)V"));
            // The constructor hook takes the Java proxy object as an IClrProxy; its CLR method
            // also receives a class handle, as a static native method does.
            methods.Add(global::net.sf.jni4net.jni.JNINativeMethod.Create(__type, "__ctorCoordinate0", "__ctorCoordinate0", "(Lnet/sf/jni4net/inj/IClrProxy;)V"));
            return methods;
        }
        
        /// <summary>
        /// Reads Latitude from the CLR Coordinate behind the Java object and returns it cast to
        /// double, the Java double that "()D" declares.
        /// </summary>
        private static global::System.Double Latitude0(global::System.IntPtr __envp, global::net.sf.jni4net.utils.JniLocalHandle __obj)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(__envp);
            global::System.Double __ret = default(global::System.Double);
            try
            {
                // Resolves the Java proxy handle to the CLR Coordinate it wraps; a failure here
                // lands in the catch below like any other exception.
                global::CLocation.Coordinate __real = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::CLocation.Coordinate>(@__env, __obj);
                __ret = ((global::System.Double)(@__real.Latitude));
                return __ret;
            }
            catch (global::System.Exception __ex)
            {
                // Hands the CLR exception to the JNI environment so that it surfaces as a Java
                // exception instead of unwinding out of the native callback.
                @__env.ThrowExisting(__ex);
            }
            finally
            {
            }
            // Reached only after an exception; it returns 0.0, which JNI disregards because the
            // pending exception is thrown on the Java side.
            return __ret;
        }
        
        /// <summary>
        /// Setter for Latitude: a Java call setLatitude(47.5) arrives here with value 47.5 and
        /// assigns it to the CLR object, so a later getLatitude through Latitude0 returns 47.5.
        /// </summary>
        private static void Latitude1(global::System.IntPtr __envp, global::net.sf.jni4net.utils.JniLocalHandle __obj, global::System.Double @value)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(__envp);
            try
            {
                global::CLocation.Coordinate __real = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::CLocation.Coordinate>(@__env, __obj);
                __real.Latitude = @value;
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
        /// Same pattern as Latitude0 for Longitude, bound to getLongitude.
        /// </summary>
        private static global::System.Double Longitude2(global::System.IntPtr __envp, global::net.sf.jni4net.utils.JniLocalHandle __obj)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(__envp);
            global::System.Double __ret = default(global::System.Double);
            try
            {
                global::CLocation.Coordinate __real = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::CLocation.Coordinate>(@__env, __obj);
                __ret = ((global::System.Double)(@__real.Longitude));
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
        /// Writes Longitude; bound to setLongitude with signature "(D)V".
        /// </summary>
        private static void Longitude3(global::System.IntPtr __envp, global::net.sf.jni4net.utils.JniLocalHandle __obj, global::System.Double @value)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(__envp);
            try
            {
                global::CLocation.Coordinate __real = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::CLocation.Coordinate>(@__env, __obj);
                __real.Longitude = @value;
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
        /// Reads Accuracy for getAccuracy and returns 0.0 when an exception was raised.
        /// </summary>
        private static global::System.Double Accuracy4(global::System.IntPtr __envp, global::net.sf.jni4net.utils.JniLocalHandle __obj)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(__envp);
            global::System.Double __ret = default(global::System.Double);
            try
            {
                global::CLocation.Coordinate __real = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::CLocation.Coordinate>(@__env, __obj);
                __ret = ((global::System.Double)(@__real.Accuracy));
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
        /// Writes Accuracy for setAccuracy.
        /// </summary>
        private static void Accuracy5(global::System.IntPtr __envp, global::net.sf.jni4net.utils.JniLocalHandle __obj, global::System.Double @value)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(__envp);
            try
            {
                global::CLocation.Coordinate __real = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::CLocation.Coordinate>(@__env, __obj);
                __real.Accuracy = @value;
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
        /// Returns LocationSource as a Java string handle converted from the CLR string by
        /// StrongC2JString; on an exception the default handle is returned.
        /// </summary>
        private static global::net.sf.jni4net.utils.JniHandle LocationSource6(global::System.IntPtr __envp, global::net.sf.jni4net.utils.JniLocalHandle __obj)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(__envp);
            global::net.sf.jni4net.utils.JniHandle __ret = default(global::net.sf.jni4net.utils.JniHandle);
            try
            {
                global::CLocation.Coordinate __real = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::CLocation.Coordinate>(@__env, __obj);
                __ret = global::net.sf.jni4net.utils.Convertor.StrongC2JString(@__env, __real.LocationSource);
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
        /// Converts the incoming Java string handle to a CLR string before assigning it to
        /// LocationSource.
        /// </summary>
        private static void LocationSource7(global::System.IntPtr __envp, global::net.sf.jni4net.utils.JniLocalHandle __obj, global::net.sf.jni4net.utils.JniLocalHandle @value)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(__envp);
            try
            {
                global::CLocation.Coordinate __real = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::CLocation.Coordinate>(@__env, __obj);
                __real.LocationSource = global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @value);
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
        /// Getter for CivicAddress, converted the same way as in LocationSource6.
        /// </summary>
        private static global::net.sf.jni4net.utils.JniHandle CivicAddress8(global::System.IntPtr __envp, global::net.sf.jni4net.utils.JniLocalHandle __obj)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(__envp);
            global::net.sf.jni4net.utils.JniHandle __ret = default(global::net.sf.jni4net.utils.JniHandle);
            try
            {
                global::CLocation.Coordinate __real = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::CLocation.Coordinate>(@__env, __obj);
                __ret = global::net.sf.jni4net.utils.Convertor.StrongC2JString(@__env, __real.CivicAddress);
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
        /// Setter for CivicAddress, converting the Java string as in LocationSource7.
        /// </summary>
        private static void CivicAddress9(global::System.IntPtr __envp, global::net.sf.jni4net.utils.JniLocalHandle __obj, global::net.sf.jni4net.utils.JniLocalHandle @value)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(__envp);
            try
            {
                global::CLocation.Coordinate __real = global::net.sf.jni4net.utils.Convertor.StrongJp2C<global::CLocation.Coordinate>(@__env, __obj);
                __real.CivicAddress = global::net.sf.jni4net.utils.Convertor.StrongJ2CString(@__env, @value);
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
        /// Runs when the Java side constructs the object. It creates a new CLR Coordinate and binds
        /// it to the Java proxy __obj, so later accessor calls on that proxy resolve to this
        /// instance through StrongJp2C.
        /// </summary>
        private static void __ctorCoordinate0(global::System.IntPtr __envp, global::net.sf.jni4net.utils.JniLocalHandle __class, global::net.sf.jni4net.utils.JniLocalHandle __obj)
        {
            global::net.sf.jni4net.jni.JNIEnv @__env = global::net.sf.jni4net.jni.JNIEnv.Wrap(__envp);
            try
            {
                global::CLocation.Coordinate __real = new global::CLocation.Coordinate();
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
        /// Factory that jni4net calls through IConstructionHelper to create a __Coordinate proxy
        /// for a given JNI environment, giving access to the private constructor.
        /// </summary>
        internal sealed class ContructionHelper : global::net.sf.jni4net.utils.IConstructionHelper
        {
            public global::net.sf.jni4net.jni.IJvmProxy CreateProxy(global::net.sf.jni4net.jni.JNIEnv @__env)
            {
                return new global::CLocation.__Coordinate(@__env);
            }
        }
    }
}
