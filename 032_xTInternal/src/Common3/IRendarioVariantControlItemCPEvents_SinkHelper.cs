using System.Runtime.InteropServices;
using xTInternal;

namespace Common3
{
    /// <summary>
    /// The events of variant items: value, controllability and limits, as the state and string
    /// items raise them, with the item's values carried as variants.
    /// </summary>
    [Guid("E3D92C1C-D675-4809-B144-6AA297E75A2F")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IRendarioVariantControlItemCPEvents
    {
        void OnValueChanged(enumRendarioCIValue A_1, object A_2);
        void OnControllableChanged(int A_1);
        void OnLimitsChanged(enumRendarioCILimits A_1, object A_2, object A_3);
    }

    [ComVisible(false)]
    public delegate void IRendarioVariantControlItemCPEvents_OnValueChangedEventHandler(enumRendarioCIValue A_1, object A_2);

    [ComVisible(false)]
    public delegate void IRendarioVariantControlItemCPEvents_OnControllableChangedEventHandler(int A_1);

    [ComVisible(false)]
    public delegate void IRendarioVariantControlItemCPEvents_OnLimitsChangedEventHandler(enumRendarioCILimits A_1, object A_2, object A_3);

    /// <summary>
    /// Sink for variant items. The provider makes one per added handler and sets only that
    /// handler's slot; an event whose slot is null is dropped.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IRendarioVariantControlItemCPEvents_SinkHelper : IRendarioVariantControlItemCPEvents
    {
        public IRendarioVariantControlItemCPEvents_OnValueChangedEventHandler m_OnValueChangedDelegate;
        public IRendarioVariantControlItemCPEvents_OnControllableChangedEventHandler m_OnControllableChangedDelegate;
        public IRendarioVariantControlItemCPEvents_OnLimitsChangedEventHandler m_OnLimitsChangedDelegate;
        public int m_dwCookie;

        public void OnValueChanged(enumRendarioCIValue A_1, object A_2)
        {
            if (this.m_OnValueChangedDelegate == null)
                return;
            this.m_OnValueChangedDelegate(A_1, A_2);
        }

        public void OnControllableChanged(int A_1)
        {
            if (this.m_OnControllableChangedDelegate == null)
                return;
            this.m_OnControllableChangedDelegate(A_1);
        }

        public void OnLimitsChanged(enumRendarioCILimits A_1, object A_2, object A_3)
        {
            if (this.m_OnLimitsChangedDelegate == null)
                return;
            this.m_OnLimitsChangedDelegate(A_1, A_2, A_3);
        }

        internal IRendarioVariantControlItemCPEvents_SinkHelper()
        {
        }
    }
}
