// The Java caller, on the jni4net stand-in: registers Location_UWP.j4n through the bridge, then does what a Java
// program does with it: new clocation.Location().GetCurrentLocation(), and prints what Java reads.
using System;
using CLocation;
using net.sf.jni4net;
using net.sf.jni4net.jni;
using net.sf.jni4net.utils;

// Registration must come first: it creates Location_._class and the natives that NewObject and
// CallNative look up by Java name.
Bridge.RegisterAssembly(typeof(Location_).Assembly);
JNIEnv env = Bridge.Env;

JniLocalHandle location = env.NewObject(Location_._class);
JniLocalHandle response = (JniHandle)env.CallNative(location, "GetCurrentLocation");
string code = ReadString(response, "getCode");
Console.WriteLine($"Code: {code}");
Console.WriteLine($"Description: {ReadString(response, "getDescription")}");
// Only a "00" response carries a Coordinate; any other code leaves it null.
if (code == "00")
{
    JniLocalHandle coordinate = (JniHandle)env.CallNative(response, "getCoordinate");
    // Invariant keeps the decimal point a dot in any culture, so 47.6205 never prints as 47,6205.
    Console.WriteLine(FormattableString.Invariant($"Latitude: {env.CallNative(coordinate, "getLatitude")}"));
    Console.WriteLine(FormattableString.Invariant($"Longitude: {env.CallNative(coordinate, "getLongitude")}"));
    Console.WriteLine(FormattableString.Invariant($"Accuracy: {env.CallNative(coordinate, "getAccuracy")}"));
    Console.WriteLine($"CivicAddress: {ReadString(coordinate, "getCivicAddress")}");
}

string ReadString(JniLocalHandle obj, string getter)
{
    return Convertor.StrongJ2CString(env, (JniHandle)env.CallNative(obj, getter));
}
