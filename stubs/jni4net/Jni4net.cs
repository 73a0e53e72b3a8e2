// Stand-in for the jni4net library (net.sf.jni4net), which no registry here serves: only the members that the
// generated proxies of src/Location_UWP.j4n call, working on the JNIEnv of Jvm.cs.
using System;
using System.Reflection;
using net.sf.jni4net.jni;

namespace net.sf.jni4net.attributes
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class JavaProxyAttribute : Attribute
    {
        public JavaProxyAttribute(Type clrType, Type wrapperType)
        {
            ClrType = clrType;
        }

        public Type ClrType { get; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ClrWrapperAttribute : Attribute
    {
        public ClrWrapperAttribute(Type clrType, Type wrapperType)
        {
        }
    }
}

namespace net.sf.jni4net.jni
{
    public interface IJvmProxy
    {
    }

    public sealed class JNINativeMethod
    {
        internal string name;
        internal MethodInfo method;

        /// <summary>
        /// The signature is ignored in this stub. In jni4net it goes to the JVM's RegisterNatives,
        /// which matches it against the Java declaration.
        /// </summary>
        public static JNINativeMethod Create(Type type, string methodName, string clrName, string signature)
        {
            return new JNINativeMethod { name = methodName, method = type.GetMethod(clrName, BindingFlags.NonPublic | BindingFlags.Static) };
        }
    }
}

namespace net.sf.jni4net.utils
{
    // A reference that a native hands to Java; Java passes it on as a local one.
    public struct JniHandle
    {
        internal int index;

        public static implicit operator JniLocalHandle(JniHandle handle)
        {
            return new JniLocalHandle { index = handle.index };
        }
    }

    // A reference that Java hands to a native.
    public struct JniLocalHandle
    {
        internal int index;
    }

    public interface IConstructionHelper
    {
    }

    public static class Convertor
    {
        // The CLR object behind a Java object: null for Java's null and for an object whose constructor has not run.
        public static T StrongJp2C<T>(JNIEnv env, JniLocalHandle obj)
        {
            return (T)env.Get(obj.index);
        }

        // The CLR object handed to Java as an object of its registered proxy class.
        public static JniHandle StrongC2Jp<T>(JNIEnv env, T obj)
        {
            return obj == null ? default : new JniHandle { index = env.Add(env.classes[obj.GetType()], obj) };
        }

        public static JniHandle StrongC2JString(JNIEnv env, string value)
        {
            return value == null ? default : new JniHandle { index = env.Add(null, value) };
        }

        public static string StrongJ2CString(JNIEnv env, JniLocalHandle value)
        {
            return (string)env.Get(value.index);
        }

        public static void InitProxy(JNIEnv env, JniLocalHandle obj, object real)
        {
            env.Bind(obj.index, real);
        }
    }
}
