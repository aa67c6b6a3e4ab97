// The common types of the microscope server, newer generation: the names its instrument and pattern
// libraries use, declared as the older generation (032, namespace Common) declares them, with the same
// Guids. The classes behind them are not part of this library.

namespace Rendario.XT.Common.gen
{
    public enum enAccessType
    {
        enAccessTypeRead = 1,
        enAccessTypeReadWrite = 3,
        enAccessTypeUndefined = -1,
        enAccessTypeWrite = 2
    }

    public enum enActionState
    {
        enActionStateAborting = 4,
        enActionStateCancelling = 3,
        enActionStateExecuting = 2,
        enActionStateFailed = 5,
        enActionStateFinished = 6,
        enActionStateReady = 1,
        enActionStateUnavailable = -1
    }

    public enum enCallType
    {
        enCallTypeAsynchronous = 1,
        enCallTypeSynchronous = 0,
        enCallType_Synchronous = 0,
        enCallType_enSynchronous = 0,
        enCallType_Execute = 0
    }

    public enum enControlItemType
    {
        enControlItemTypeBoolean = 1,
        enControlItemTypeFloat = 3,
        enControlItemTypeFloatPair = 5,
        enControlItemTypeInteger = 2,
        enControlItemTypeState = 6,
        enControlItemTypeUnknown = -1
    }

    public enum enParameterType
    {
        enParameterTypeAxesMask = 5,
        enParameterTypeBoolean = 1,
        enParameterTypeFloat = 3,
        enParameterTypeFloatPair = 10,
        enParameterTypeInteger = 2,
        enParameterTypeString = 4,
        enParameterTypes = 11,
        enParameterTypeTable1D1D = 6,
        enParameterTypeTable1D2D = 7,
        enParameterTypeTable2D1D = 8,
        enParameterTypeTable2D2D = 9,
        enParameterTypeUnknown = -1
    }
}
