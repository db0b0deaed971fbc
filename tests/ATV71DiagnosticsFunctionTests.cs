/*
 * Tests the diagnostics function against the framework stubs. The first test registers a functions
 * manager in the kernel's element registry, runs the function and checks the console output, which
 * is captured in a StringWriter. The second builds the function with an owner that is not a device
 * brick and expects the constructor to throw.
 */
using System;
using System.IO;
using ArchitectureLayer.Architecture;
using ATV71Diagnostics.Model;
using DD.FM.Architecture;
using DD.SysDev.Device;
using DD.SysDev.Model;
using Xunit;

namespace ATV71Diagnostics.Tests
{
    public class ATV71DiagnosticsFunctionTests
    {
        /// <summary>
        /// Implements only the marker interface, so the constructor accepts it, yet it is not a
        /// device brick.
        /// </summary>
        private class OtherElement : IArchitectureElement
        {
        }

        [Fact]
        public void ExecuteDisplaysDiagnosticsPanelOfOwnDomain()
        {
            Kernel kernel = new Kernel { DomainId = "Drive1" };
            // The key begins with the DomainId set above, Drive1.
            kernel.ElementsProvider.Register("Drive1#FunctionModule#FunctionModule.DD.UserFunctions", new FunctionsManagerBrick());
            ATV71DiagnosticsFunction function = new ATV71DiagnosticsFunction(new DeviceBrick(kernel));
            StringWriter output = new StringWriter();
            // Redirected so the dialog id that the functions manager prints can be read back.
            Console.SetOut(output);

            Assert.True(function.Execute());
            Assert.Contains("ATV71Diagnostics.DiagnosticsPanel", output.ToString());
        }

        [Fact]
        public void OwnerThatIsNoDeviceBrickThrows()
        {
            Assert.Throws<InvalidCastException>(() => new ATV71DiagnosticsFunction(new OtherElement()));
        }
    }
}
