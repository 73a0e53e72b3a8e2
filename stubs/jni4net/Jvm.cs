// Stand-in for the JVM and the host's side of the jni4net bridge, a host program that these machines lack.
// The one JNIEnv of this process holds Java objects as handles into its table; Bridge registers the proxy
// classes of an assembly as jni4net does; NewObject and CallNative run a registered native as the JVM does when
// Java calls it, and the exception that a native hands to Java stays pending in the JNIEnv.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using net.sf.jni4net.attributes;
using net.sf.jni4net.jni;
using net.sf.jni4net.utils;

namespace java.lang
{
    public class Object : IJvmProxy
    {
        protected Object(JNIEnv env)
        {
        }
    }

    public sealed class Class : Object
    {
        internal readonly Type clrType;
        internal readonly int handle;
        internal readonly Dictionary<string, MethodInfo> natives = new Dictionary<string, MethodInfo>();

        internal Class(JNIEnv env, Type clrType) : base(env)
        {
            this.clrType = clrType;
            handle = env.Add(null, this);
        }
    }
}

namespace net.sf.jni4net
{
    public static class Bridge
    {
        public static readonly JNIEnv Env = new JNIEnv();

        // For each [JavaProxy] class: its java.lang.Class, InitJNI, then __Init's natives, registered by Java name.
        public static void RegisterAssembly(Assembly assembly)
        {
            const BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Static;
            foreach (Type type in assembly.GetTypes())
            {
                JavaProxyAttribute proxy = type.GetCustomAttribute<JavaProxyAttribute>();
                if (proxy == null)
                {
                    continue;
                }

                java.lang.Class clazz = new java.lang.Class(Env, proxy.ClrType);
                Env.classes[proxy.ClrType] = clazz;
                type.GetMethod("InitJNI", flags).Invoke(null, new object[] { Env, clazz });
                var methods = (List<JNINativeMethod>)type.GetMethod("__Init", flags).Invoke(null, new object[] { Env, clazz });
                foreach (JNINativeMethod method in methods)
                {
                    clazz.natives[method.name] = method.method;
                }
            }
        }
    }
}

namespace net.sf.jni4net.jni
{
    public sealed class JNIEnv
    {
        // Handle 0 is Java's null.
        private readonly List<(java.lang.Class Class, object Value)> objects = new List<(java.lang.Class, object)> { (null, null) };
        internal readonly Dictionary<Type, java.lang.Class> classes = new Dictionary<Type, java.lang.Class>();
        private readonly IntPtr pointer;

        internal JNIEnv()
        {
            pointer = GCHandle.ToIntPtr(GCHandle.Alloc(this));
        }

        // The exception that the last native handed to Java, or null.
        public Exception PendingException { get; private set; }

        public static JNIEnv Wrap(IntPtr envp)
        {
            return (JNIEnv)GCHandle.FromIntPtr(envp).Target;
        }

        public void ThrowExisting(Exception ex)
        {
            PendingException = ex;
        }

        // A Java object of the class whose constructor has not run: no CLR object stands behind it.
        public JniLocalHandle AllocObject(java.lang.Class clazz)
        {
            return new JniLocalHandle { index = Add(clazz, null) };
        }

        // Java's `new`: the generated Java constructor calls the class's static native __ctor<Name>0 with the object.
        public JniLocalHandle NewObject(java.lang.Class clazz)
        {
            JniLocalHandle obj = AllocObject(clazz);
            Run(clazz, "__ctor" + clazz.clrType.Name + "0", new JniLocalHandle { index = clazz.handle }, obj);
            return obj;
        }

        // Java calling the native method name on obj, with Java's arguments.
        public object CallNative(JniLocalHandle obj, string name, params object[] args)
        {
            return Run(objects[obj.index].Class, name, obj, args);
        }

        private object Run(java.lang.Class clazz, string name, JniLocalHandle target, params object[] args)
        {
            // Cleared at every call, so only the last native's exception can be read. A JVM
            // instead throws it in Java when the native returns.
            PendingException = null;
            object[] all = new object[args.Length + 2];
            all[0] = pointer;
            all[1] = target;
            args.CopyTo(all, 2);
            return clazz.natives[name].Invoke(null, all);
        }

        /// <summary>
        /// Entries are never removed here, unlike JNI, where local references are freed when the
        /// native returns.
        /// </summary>
        internal int Add(java.lang.Class clazz, object value)
        {
            objects.Add((clazz, value));
            return objects.Count - 1;
        }

        internal object Get(int index)
        {
            return objects[index].Value;
        }

        internal void Bind(int index, object value)
        {
            objects[index] = (objects[index].Class, value);
        }
    }
}
