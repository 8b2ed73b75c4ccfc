/*
 * Holds one paid reference, null until assigned.
 */
namespace Beyond.Entity.TaoBaoTMApi
{
    public class paymentDetail
{

private paid _paid;
        #region Public Properties



public paid paid
{

get{return _paid;}

set{_paid=value;}

}
        #endregion
    }

}
