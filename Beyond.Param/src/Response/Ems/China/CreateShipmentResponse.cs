/*
 * Declares an empty response type; deserializing into it keeps no values.
 */
namespace Beyond.Param.Response.Ems.China
{
    public class CreateShipmentResponse
    {
    }
}
