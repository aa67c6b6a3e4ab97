/*
 * Receives configuration-changed calls from the COM source and forwards them to the one handler
 * its provider stored. It also holds the cookie the provider needs to unadvise it.
 */
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace DatabarConfigLib
{
     [ClassInterface(ClassInterfaceType.None)]
     [TypeLibType(TypeLibTypeFlags.FHidden)]
     public sealed class IConfiguratorEvents_SinkHelper : IConfiguratorEvents
     {
         public IConfiguratorEvents_OnConfigurationChangedEventHandler m_OnConfigurationChangedDelegate = null;
         public int m_dwCookie = 0;
         internal IConfiguratorEvents_SinkHelper()
         {
         }

         /// <summary>
         /// Does nothing when no handler is set; the cast to object makes this a plain reference
         /// test.
         /// </summary>
         public void OnConfigurationChanged()
         {
             if (null != (object) m_OnConfigurationChangedDelegate)
             {
                 m_OnConfigurationChangedDelegate();
                 return;
             }
         }
     }
}
