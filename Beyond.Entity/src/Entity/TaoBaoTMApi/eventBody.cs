/*
 * Groups the payment, trade and logistics details of one event body as three independent
 * references, each null until assigned and held as the caller's object.
 */
namespace Beyond.Entity.TaoBaoTMApi
{
    public class eventBody
{

private paymentDetail _paymentDetail;


private tradeDetail _tradeDetail;


private logisticsDetail _logisticsDetail;
        #region Public Properties



public paymentDetail paymentDetail
{

get{return _paymentDetail;}

set{_paymentDetail=value;}

}

public tradeDetail tradeDetail
{

get{return _tradeDetail;}

set{_tradeDetail=value;}

}

public logisticsDetail logisticsDetail
{

get{return _logisticsDetail;}

set{_logisticsDetail=value;}

}
        #endregion
    }
}
