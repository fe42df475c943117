namespace pridevia.task.ehr.helpers.AddOns.ExplainPlan {
    using System.Data.OleDb;

    /// <summary>
    /// 执行计划工具
    /// </summary>
    internal interface IExplainPlan {
        /// <summary>
        /// 获取连接
        /// </summary>
        string ConnText { get; set; }

        /// <summary>
        /// sql语句
        /// </summary>
        string PlanSql { get; set; }

        /// <summary>
        /// 执行计划
        /// </summary>
        string  ExplainPlan { get; }

        /// <summary>
        /// 当前Oralce类型
        /// </summary>
        string Check();
    }
}
