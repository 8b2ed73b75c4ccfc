/*
 * Holds a reply outcome: success is a non-nullable bool defaulting to false, while reasonCode,
 * reasonMsg and canCanceled are strings, the last not parsed into a bool.
 */
namespace Beyond.Entity.TaoBaoTMApi
{
    public class responses
{

private bool _success;


private string _reasonCode;


private string _reasonMsg;


private string _canCanceled;
        #region Public Properties



public bool success
{

get{return _success;}

set{_success=value;}

}



public string reasonCode
{

get{return _reasonCode;}

set{_reasonCode=value;}

}



public string reasonMsg
{

get{return _reasonMsg;}

set{_reasonMsg=value;}

}



public string canCanceled
{

get{return _canCanceled;}

set{_canCanceled=value;}

}
        #endregion
    }

}
