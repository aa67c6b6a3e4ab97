/*
 * Exposes a COM boolean control item as a .NET class whose two setters the runtime forwards to the
 * COM object. It sources the boolean control-item events interface and makes Value the default
 * member for late-bound access.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using xTInstrument;

namespace Rendario.XT.Instrument.gen
{
    [Guid("A792A46B-C29C-4908-A0EC-6F780AA3533F"),
         ClassInterface(ClassInterfaceType.None),
         ComSourceInterfaces("Rendario.XT.Common.gen.IControlItemBooleanEvents, Rendario.XT.Common.gen, Version=32.0.0.13233, Culture=neutral, PublicKeyToken=null\0\0"),
         DefaultMember("Value")]
    [ComImport]
    public class NoDegaussControlItemBooleanClass : INoDegaussControlItemBoolean, NoDegaussControlItemBoolean, IControlItemBooleanEvents_Event
    {
        /// <summary>
        /// Both setters take an optional call type that falls back to the enum's zero value when
        /// omitted. DispIds 2 and 100 are the ids that late-bound callers use.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void SetTargetValue([In] bool TargetValue, [In] Rendario.XT.Common.gen.enCallType CallType = default(Rendario.XT.Common.gen.enCallType));

        [DispId(100), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void SetTargetValueNoDegauss([In] bool Value, [In] Rendario.XT.Common.gen.enCallType enCallType = default(Rendario.XT.Common.gen.enCallType));
    }
}
