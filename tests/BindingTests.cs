/*
 * Uses reflection on the assembly to check that its imported COM classes and its coclass
 * interfaces agree.
 */
namespace PCDLRN.Tests
{
    using System;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using Xunit;

    public class BindingTests
    {
        /// <summary>
        /// Every COM class answers each interface method under the interface's own dispatch id, and
        /// every coclass interface names a class that implements it.
        /// </summary>
        [Fact]
        public void ClassesAndInterfacesAgreeOnDispatchIdsAndCoClasses()
        {
            Type[] types = typeof(MachineClass).Assembly.GetTypes();
            Type[] classes = types.Where(t => t.IsClass && t.IsImport).ToArray();
            // Exactly ten imported classes are expected; adding or removing one means changing
            // this count.
            Assert.Equal(10, classes.Length);
            foreach (Type type in classes)
            {
                foreach (Type face in type.GetInterfaces())
                {
                    // Pairs each interface method with the class method that implements it, index
                    // for index.
                    InterfaceMapping map = type.GetInterfaceMap(face);
                    for (int i = 0; i < map.InterfaceMethods.Length; i++)
                    {
                        // A missing id on the interface method throws; a missing id on the class
                        // method yields null and fails the comparison.
                        Assert.Equal(
                            map.InterfaceMethods[i].GetCustomAttribute<DispIdAttribute>().Value,
                            map.TargetMethods[i].GetCustomAttribute<DispIdAttribute>()?.Value);
                    }
                }
            }

            Type[] coclassInterfaces = types.Where(t => t.IsDefined(typeof(CoClassAttribute))).ToArray();
            Assert.Equal(10, coclassInterfaces.Length);
            foreach (Type face in coclassInterfaces)
            {
                // The named class must itself implement the interface.
                Assert.Contains(face, face.GetCustomAttribute<CoClassAttribute>().CoClass.GetInterfaces());
            }
        }
    }
}
