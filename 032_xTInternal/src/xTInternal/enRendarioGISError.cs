/*
 * GIS error codes with sparse values: 257, 513, a pair at 769 and 770, 1025, and a run from 1281
 * to 1299.
 */
namespace xTInternal
{
    public enum enRendarioGISError : int
    {
        MDLGIS_ERR_AwakeFromReset = 257,
        MDLGIS_ERR_VacuumInterlock = 513,
        MDLGIS_ERR_NodeOffline = 769,
        MDLGIS_ERR_HeartbeatExpired = 770,
        MDLGIS_ERR_InvalidStateSet = 1025,
        /// <summary>
        /// From here the codes run without gaps up to PowerOnTest = 1299, so a range test over 1281
        /// to 1299 covers exactly these nineteen members.
        /// </summary>
        MDLGIS_ERR_BadCommand = 1281,
        MDLGIS_ERR_BadOpen = 1282,
        MDLGIS_ERR_HeaterFailure = 1283,
        MDLGIS_ERR_Loopbreak = 1284,
        MDLGIS_ERR_ADCFailure = 1285,
        MDLGIS_ERR_ADCReadyFailure = 1286,
        MDLGIS_ERR_PositionFailure = 1287,
        MDLGIS_ERR_ValveFailure = 1288,
        MDLGIS_ERR_CommandBadState = 1289,
        MDLGIS_ERR_HeatChangeBadState = 1290,
        MDLGIS_ERR_NeedleChangeBadState = 1291,
        MDLGIS_ERR_ValveChangeBadState = 1292,
        MDLGIS_ERR_SPIConvTimeout = 1293,
        MDLGIS_ERR_ADCReadFailure = 1294,
        MDLGIS_ERR_SPIUnknownError = 1295,
        MDLGIS_ERR_SPIByteTimeout = 1296,
        MDLGIS_ERR_SPIWriteCollision = 1297,
        MDLGIS_ERR_SetpointLost = 1298,
        MDLGIS_ERR_PowerOnTest = 1299
    }
}
