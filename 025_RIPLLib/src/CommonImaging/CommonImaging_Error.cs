namespace CommonImaging {
    using System;
    
    
    /// <summary>
    /// Type: CommonImaging_Error
    /// </summary>
    public enum CommonImaging_Error : int {
        /// <summary>
        /// Same value as HRESULT_FROM_WIN32(ERROR_CANCELLED), the code a cancelled COM call
        /// surfaces as.
        /// </summary>
        E_CANCELLED = -2147023673,
    }
}
