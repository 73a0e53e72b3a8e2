/*
 * Drives the CLocation proxies as Java would, through the process's one JNIEnv. NewObject runs a
 * proxy's constructor native, and CallNative runs a named native on an object's handle. Strings
 * and objects come back as JniHandle values, which are read through Convertor. Natives are looked
 * up by name in each class's table, so registration must come before any call.
 */
using System;
using net.sf.jni4net;
using net.sf.jni4net.jni;
using net.sf.jni4net.utils;
using Xunit;

namespace CLocation.Tests
{
    // The Java side, through the jni4net proxies as the bridge registers them.
    public class ProxyTests
    {
        private readonly JNIEnv env = Bridge.Env;

        public ProxyTests()
        {
            // xUnit makes a new instance for every fact, so this runs before each one. Every run
            // adds another java.lang.Class to the handle table and overwrites each proxied type's
            // entry in the class table.
            Bridge.RegisterAssembly(typeof(Location_).Assembly);
        }

        [Fact]
        public void JavaGetsTheLocation()
        {
            Environment.SetEnvironmentVariable("GEOLOCATION_FIX", "47.6205,-122.3493,12.5,Seattle,WA,US");

            JniLocalHandle location = env.NewObject(Location_._class);
            // CallNative returns the native's result boxed. The cast to JniHandle and its implicit
            // conversion turn it into the local handle Java passes on.
            JniLocalHandle response = (JniHandle)env.CallNative(location, "GetCurrentLocation");
            JniLocalHandle coordinate = (JniHandle)env.CallNative(response, "getCoordinate");

            Assert.Equal("00", ReadString(response, "getCode"));
            Assert.Equal("Successful", ReadString(response, "getDescription"));
            Assert.Equal(47.6205, env.CallNative(coordinate, "getLatitude"));
            Assert.Equal(-122.3493, env.CallNative(coordinate, "getLongitude"));
            Assert.Equal(12.5, env.CallNative(coordinate, "getAccuracy"));
            // A null string reaches Java as handle 0, and handle 0 reads back as null.
            Assert.Null(ReadString(coordinate, "getLocationSource"));
            Assert.Equal("Seattle, WA, US", ReadString(coordinate, "getCivicAddress"));
            // Run clears PendingException on every call, so this checks only the last native.
            Assert.Null(env.PendingException);
        }

        [Fact]
        public void JavaBuildsAndChangesValues()
        {
            JniLocalHandle coordinate = env.NewObject(Coordinate_._class);
            env.CallNative(coordinate, "setLatitude", 1.5);
            env.CallNative(coordinate, "setLongitude", -2.5);
            env.CallNative(coordinate, "setAccuracy", 3.0);
            // A string is first added to the env's table, and the native receives its handle, not
            // the CLR string.
            env.CallNative(coordinate, "setLocationSource", (JniLocalHandle)Convertor.StrongC2JString(env, "GPS"));
            env.CallNative(coordinate, "setCivicAddress", (JniLocalHandle)Convertor.StrongC2JString(env, "Oslo, , NO"));
            JniLocalHandle response = env.NewObject(LocationResponse_._class);
            env.CallNative(response, "setCode", (JniLocalHandle)Convertor.StrongC2JString(env, "07"));
            env.CallNative(response, "setDescription", (JniLocalHandle)Convertor.StrongC2JString(env, "Built in Java"));
            env.CallNative(response, "setCoordinate", coordinate);

            JniLocalHandle readBack = (JniHandle)env.CallNative(response, "getCoordinate");

            Assert.Equal("07", ReadString(response, "getCode"));
            Assert.Equal("Built in Java", ReadString(response, "getDescription"));
            Assert.Equal(1.5, env.CallNative(readBack, "getLatitude"));
            Assert.Equal(-2.5, env.CallNative(readBack, "getLongitude"));
            Assert.Equal(3.0, env.CallNative(readBack, "getAccuracy"));
            Assert.Equal("GPS", ReadString(readBack, "getLocationSource"));
            Assert.Equal("Oslo, , NO", ReadString(readBack, "getCivicAddress"));
            Assert.Null(env.PendingException);
        }

        [Fact]
        public void AnExceptionInANativeReachesJava()
        {
            // AllocObject skips the constructor native, so no CLR Coordinate is bound to this
            // handle and StrongJp2C yields null.
            JniLocalHandle unconstructed = env.AllocObject(Coordinate_._class);

            object latitude = env.CallNative(unconstructed, "getLatitude");

            // The native is expected to return the default 0.0 and leave the exception pending in
            // the env instead of throwing into the caller.
            Assert.Equal(0.0, latitude);
            Assert.IsType<NullReferenceException>(env.PendingException);
        }

        private string ReadString(JniLocalHandle obj, string getter)
        {
            return Convertor.StrongJ2CString(env, (JniHandle)env.CallNative(obj, getter));
        }
    }
}
