namespace RATES.BL.STK.RPT {
    /// <summary>
    /// Chooses which articles a report includes. The byte values may be stored, so the numbers
    /// should not be changed.
    /// </summary>
    public enum ArticlesTagDataType : byte {
        /// <summary>
        /// مانده
        /// </summary>
        RemainsArticles = 0,

        /// <summary>
        /// بازیافت
        /// </summary>
        RecyCledArticles = 1,

        /// <summary>
        /// همه
        /// </summary>
        AllArticles = 2,

    }
}
