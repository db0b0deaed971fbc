/*
 * Opens a diagnostics panel as a dialog when the function runs. The constructor treats its owner
 * as a device brick and looks up the domain's functions manager once. ExecuteFunction then asks
 * that stored manager to display the panel.
 */
using System.Xml.Serialization;
using DD.SysDev.Architecture;
using ArchitectureLayer.Architecture;
using ATV71Sketchview.Common;
using DD.SysDev.Device;
using DD.SysDev.Parameters;
using DD.SysDev.Model;
using DD.FM.Architecture;

namespace ATV71Diagnostics.Model
{
    /// <summary>
    /// This class defines the function which opens the ATV71 Diagnostics panel.
    /// </summary>
    public class ATV71DiagnosticsFunction : FunctionService
    {
    #region Constants

        /// <summary>
        /// The same string serves as both the function model id and the service id passed to the
        /// base constructor.
        /// </summary>
        private const string _FunctionModelId = "ATV71DiagnosticsFunction";
        private const string _ServiceId = "ATV71DiagnosticsFunction";
        private const string DiagnosticsPanelId = "ATV71Diagnostics.DiagnosticsPanel";
        /// <summary>
        /// Appended to the kernel's DomainId to form the key looked up in ElementsProvider.
        /// </summary>
        private const string FunctionManagerPath = "#FunctionModule#FunctionModule.DD.UserFunctions";

    #endregion

    #region Fields

        private readonly IDeviceBrick deviceBrick;
        private readonly FunctionsManagerBrick functionManager;

    #endregion
    
    #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public ATV71DiagnosticsFunction(IArchitectureElement serviceOwner) :
            base(_ServiceId, _FunctionModelId, serviceOwner)
        {
            // The explicit cast throws InvalidCastException unless the owner implements
            // IDeviceBrick.
            this.deviceBrick = (IDeviceBrick)serviceOwner;
            this.functionManager = deviceBrick.Kernel.ElementsProvider.GetElement<FunctionsManagerBrick>(deviceBrick.Kernel.DomainId + FunctionManagerPath);
        }

    #endregion

    #region Overridden Service Methods

        /// <summary>
        /// Implementation of the ATV71 Diagnostics function
        /// </summary>
        protected override bool ExecuteFunction()
        {
            //Ouvre le panneau de diagnostic
            functionManager.DisplayComplexDialogBox(DiagnosticsPanelId, null);
            // Reports success once the display call returns without throwing.
            return true;
        }

    #endregion
    }
}
