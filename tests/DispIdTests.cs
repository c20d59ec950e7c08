/*
 * Checks, for each dispatch interface paired with its class, that every method on the interface
 * has a same-named public method declared on the class, with identical parameter types and the
 * same DispId.
 */
namespace Tests
{
    using System;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using Xunit;

    public class DispIdTests
    {
        [Theory]
        [InlineData(typeof(AXIMAGELib._DAxImage), typeof(AXIMAGELib.AxImageClass))]
        [InlineData(typeof(RealSvrOcxTcpLib._DRealSvrOcxTcp), typeof(RealSvrOcxTcpLib.RealSvrOcxTcpClass))]
        public void EveryDispatchMethodHasItsTwinOnTheCoclassWithTheSameDispId(Type dispatch, Type coclass)
        {
            foreach (MethodInfo method in dispatch.GetMethods())
            {
                Type[] parameters = method.GetParameters().Select(parameter => parameter.ParameterType).ToArray();
                // DeclaredOnly with the exact parameter types picks a single overload, and a null
                // result fails the first assertion with the method's name.
                MethodInfo twin = coclass.GetMethod(method.Name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly, null, parameters, null);
                Assert.True(twin != null, method.Name + " has no twin on " + coclass.Name);
                Assert.True(DispId(method) == DispId(twin), method.Name + ": " + DispId(method) + " on " + dispatch.Name + ", " + DispId(twin) + " on " + coclass.Name);
            }
        }

        /// <summary>
        /// Reads the DispId value and expects the attribute on each method it is given.
        /// </summary>
        private static int DispId(MethodInfo method)
        {
            return ((DispIdAttribute)Attribute.GetCustomAttribute(method, typeof(DispIdAttribute))).Value;
        }
    }
}
