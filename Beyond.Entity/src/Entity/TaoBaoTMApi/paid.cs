/*
 * Carries the paid amounts as text: an order value and a shipping fee, each paired with a separate
 * unit string, plus a payable weight. Nothing here parses numbers or checks that a unit
 * accompanies its amount.
 */
namespace Beyond.Entity.TaoBaoTMApi
{
    /// <summary>
    /// 买家实付
    /// </summary>
    public class paid
{

private string _tradeOrderValue;


private string _tradeOrderValueUnit;


private string _totalShippingFee;


private string _totalShippingFeeUnit;


private string _payableWeight;
        #region Public Properties

public string tradeOrderValue
{

get{return _tradeOrderValue;}

set{_tradeOrderValue=value;}

}


public string tradeOrderValueUnit
{

get{return _tradeOrderValueUnit;}

set{_tradeOrderValueUnit=value;}

}


public string totalShippingFee
{

get{return _totalShippingFee;}

set{_totalShippingFee=value;}

}


public string totalShippingFeeUnit
{

get{return _totalShippingFeeUnit;}

set{_totalShippingFeeUnit=value;}

}


public string payableWeight
{

get{return _payableWeight;}

set{_payableWeight=value;}

}
        #endregion
    }

}
