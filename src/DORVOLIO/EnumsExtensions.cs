/*
 * Groups two enums: one for how list detail rows are shown and one for toolbar action types.
 */
namespace DORVOLIO;

public class EnumsExtensions
{
    /// <summary>
    ///     列表明细类型（表内;弹窗）
    /// </summary>
    public enum ShowDetailRowType
    {
        表内明细 = 0,
        弹窗 = 1,
        图片列 = 2,
        选项卡 = 3,
        表内明细II = 4
    }

    /// <summary>
    /// 面板操作类型
    /// </summary>
    public enum ShowToolbarType
    {
        无 = 0,
        导入Excel = 1,
        /// <summary>
        /// Unnumbered members count on from 导入Excel = 1, so 执行添加 is 2 and 打印 is 6.
        /// </summary>
        执行添加,
        导出,
        升级,
        刷新,
        打印
    }
}
