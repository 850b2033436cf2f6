namespace Zalvotia.Ics.MaterialManagement.Enums
{
    /// <summary>
    /// 物料检测记录状态
    /// </summary>
    public enum MaterialRecordCheckedState:byte
    {
        /// <summary>
        /// 未记录
        /// </summary>
        Node = 0,
        /// <summary>
        /// 合格
        /// </summary>
        Qualified = 1,
        /// <summary>
        /// 不合格
        /// </summary>
        Unqualified = 2,
    }
}
