/*
 * Declares the contract for a disposable plugin: set string parameters, run it, poll progress,
 * cancel, and read an error message.
 */
using System;

namespace SELREVIO.util.SynchronousExecutionPlugin {
    public interface IPlugin : IDisposable {
        string GetPluginType();
        /// <summary>
        /// Each parameter is passed as a name and value string pair.
        /// </summary>
        Plugin.Result SetParameter(string name, string value);
        Plugin.Result Execute();
        int GetProgress();
        void Cancel();
        string GetErrorMessage();
    }
}
