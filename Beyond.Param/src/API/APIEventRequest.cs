/*
 * Serializable API request holding a key, login credentials and a delivery code.
 */
using System;
namespace Beyond.Param.API
{
    [Serializable]
    public class APIEventRequest
    {
        public string APIKey;

        public string UserName;

        public string Password;

        public string DeliveryCode;

    }
}
