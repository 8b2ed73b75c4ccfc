/*
 * Outer wrapper holding a single logisticsEvent reference, null until set; it carries no other
 * state or logic.
 */
namespace Beyond.Entity.TaoBaoTMApi
{
    public class logisticsEventsRequest

{

/// <summary>

/// 物流消息内容，信息为累加节点

/// </summary>

private logisticsEvent _logisticsEvent;
        #region Public Properties

/// <summary>

/// 物流消息内容，信息为累加节点

/// </summary>

public logisticsEvent logisticsEvent
{

get{return _logisticsEvent;}

set{_logisticsEvent=value;}

}
        #endregion
        }

}
