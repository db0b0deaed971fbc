#:project ../src/ATV71Diagnostics.csproj
using System;
using ATV71Diagnostics.Model;
using DD.FM.Architecture;
using DD.SysDev.Device;
using DD.SysDev.Model;

namespace ATV71Diagnostics.Example
{
    // Does the host's part: attaches the function to a device brick and executes it.
    public class Host
    {
        public static void Main()
        {
            Kernel kernel = new Kernel { DomainId = "Drive1" };
            kernel.ElementsProvider.Register("Drive1#FunctionModule#FunctionModule.DD.UserFunctions", new FunctionsManagerBrick());
            ATV71DiagnosticsFunction function = new ATV71DiagnosticsFunction(new DeviceBrick(kernel));
            Console.WriteLine(function.Execute());
        }
    }
}
