namespace TemApp.Core.Utilities.Interfaces
{
    /// <summary>Reads values of the local machine's registry, so that it can be replaced in tests.</summary>
    public interface IRegistryHelper
    {
        /// <summary>The value under HKEY_LOCAL_MACHINE\<paramref name="keyPath"/>, or null when the key or value is missing.</summary>
        object GetLocalMachineValue(string keyPath, string valueName);
    }

    /// <inheritdoc cref="IRegistryHelper"/>
    public class RegistryHelper : IRegistryHelper
    {
        public object GetLocalMachineValue(string keyPath, string valueName)
        {
            using (var key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(keyPath))
            {
                return key?.GetValue(valueName);
            }
        }
    }
}
