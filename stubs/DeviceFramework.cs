// A plain stand-in for the device framework that hosts this function, with only the members used here.
using System;
using System.Collections.Generic;
using ArchitectureLayer.Architecture;
using DD.SysDev.Model;

namespace ArchitectureLayer.Architecture
{
    public interface IArchitectureElement
    {
    }
}

namespace DD.SysDev.Model
{
    public class ElementsProvider
    {
        private readonly Dictionary<string, object> elements = new Dictionary<string, object>();

        public void Register(string id, object element)
        {
            elements[id] = element;
        }

        public T GetElement<T>(string id)
        {
            return (T)elements[id];
        }
    }

    public class Kernel
    {
        public string DomainId { get; set; }
        public ElementsProvider ElementsProvider { get; } = new ElementsProvider();
    }
}

namespace DD.SysDev.Device
{
    public interface IDeviceBrick : IArchitectureElement
    {
        Kernel Kernel { get; }
    }

    public class DeviceBrick : IDeviceBrick
    {
        public DeviceBrick(Kernel kernel)
        {
            Kernel = kernel;
        }

        public Kernel Kernel { get; }
    }
}

namespace DD.SysDev.Architecture
{
    public abstract class FunctionService
    {
        protected FunctionService(string serviceId, string functionModelId, IArchitectureElement serviceOwner)
        {
        }

        public bool Execute()
        {
            return ExecuteFunction();
        }

        protected abstract bool ExecuteFunction();
    }
}

namespace DD.FM.Architecture
{
    public class FunctionsManagerBrick
    {
        public void DisplayComplexDialogBox(string id, object parameter)
        {
            Console.WriteLine("Displaying complex dialog box " + id);
        }
    }
}

namespace ATV71Sketchview.Common
{
}

namespace DD.SysDev.Parameters
{
}
