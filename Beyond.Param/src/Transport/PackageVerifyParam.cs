namespace Beyond.Param.Transport
{
   /// <summary>
   /// Inspection outcome for one package, recorded against the inspecting user's id.
   /// </summary>
   public class PackageVerifyParam
    {
       /// <summary>
       /// 包裹号
       /// </summary>
       public string PackageNo { set; get; }
       /// <summary>
       /// 验货结果
       /// </summary>
       public int VerifyResult { set; get; }
       /// <summary>
       /// 订单号
       /// </summary>
       public string TransportOrderCode { get; set; }
       /// <summary>
       /// 出库号
       /// </summary>
       public string DomesticDeliveryCode { get; set; }
       /// <summary>
       /// 验货人ID
       /// </summary>
       public int UserID { set; get; }
    }
}
