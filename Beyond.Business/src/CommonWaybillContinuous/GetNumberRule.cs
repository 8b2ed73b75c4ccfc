/*
 * Chooses a number-taking configuration for one transport order and builds the Etk order request.
 * It works from the order, form, item and delivery data held by the shared CommonWaybillBase.
 * Filters drops configs whose category or province limits reject the order, and GetDefaultData
 * then picks one config from those that remain. Both filters append the conditions they checked to
 * ParaMsg, and GetDefaultData puts that text into its error messages, so calling Filters first
 * gives those messages their content. BuildEtkOrder maps the items, address and weight into a
 * single-order request, and UpdateTransportOrderMstDomesticInfo writes an order master back
 * through a given BLL.
 */
using System.Web;
using Beyond.Entity.DBEntity;
using Beyond.Param.Response;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Beyond.ViewEntity;
using System.Web.Services.Protocols;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Beyond.Common;
using Beyond.Business.TransportNew;
using Beyond.Business.CommonWaybillContinuous;
using Beyond.Param.Response.Etk;
using Beyond.Param.Request.Etk;
using Beyond.Entity.DBEntity.TransportNew;

namespace Beyond.Business.CommonWaybillContinuous
{
    public partial class GetNumberRule
    {
         /// <summary>
         /// Shared order context. GetDefaultData can write ExpressCompanyCode back into its
         /// OrderMst.
         /// </summary>
         CommonWaybillBase _base;
         readonly int _userId;
        public string strDestcode
        {
            get;    
            set;
        }
        public string strOrigincode
        {
            get;
            set;
        }
        public GetNumberRule(CommonWaybillBase @base,int userId)
        {
            _base = @base;
            _userId = userId;
        }
        /// <summary>
        /// 获取模式、条件获取默认数据模式
        /// </summary>
        /// <param name="config"></param>
        /// <returns></returns>
        public TR_AgentNumberSingleConfig GetDefaultData(List<TR_AgentNumberSingleConfig> config)
        {
            // An empty list fails with the collected conditions; Filters returns one when every
            // config is rejected. TrimStart drops the leading comma that each ParaMsg segment
            // begins with.
            if (!config.Any())
            {
                throw new Exception("没有找到取号配置，请联系管理员！取号条件如下：\n\r(" + ParaMsg.ToString().TrimStart(',') + ")");
            }
            // A lone config is returned whether or not it is flagged default, and it does not fill
            // ExpressCompanyCode.
            if (config.Count == 1)
                return config.First();
            else
            {
                // With several configs, exactly one must have IsDefault equal to 1. Both zero
                // default rows and two or more default rows throw.
                var list = config.FindAll(w => w.IsDefault == 1);
                if (list.Count() > 1)
                {
                    throw new Exception("默认取号配置有多条，请联系管理员！取号条件如下：\n\r(" + ParaMsg.ToString().TrimStart(',') + ")");
                }
                if (!list.Any())
                {
                    throw new Exception("多条取号配置中没有默认配置，请联系管理员！取号条件如下：\n\r(" + ParaMsg.ToString().TrimStart(',') + ")");
                }
                // Only on this branch, a null or whitespace express company code on the order is
                // filled from the chosen default config, which changes the caller's OrderMst as a
                // side effect.
                if (_base.OrderMst.ExpressCompanyCode == null || _base.OrderMst.ExpressCompanyCode.Trim() == "")
                {
                    _base.OrderMst.ExpressCompanyCode = list.First().ExpressCompanyCode;
                }
                return list.First();
            }
        }
        #region 保存单据及更新事务单

        /// <summary>
        /// Saves order through bll, matching the row by the TransportOrderID in _base.OrderMst
        /// rather than by any key on order itself. A master without a positive ID throws instead of
        /// editing.
        /// </summary>
        void UpdateTransportOrderMstDomesticInfo(Hqew.DMSFrame.BLL.BaseBLL bll, TR_TransportOrderMst order)
        {
            int result;
            if (_base.OrderMst.TransportOrderID > 0)
            {
                result = bll.Edit(order, new WhereClip<TR_TransportOrderMst>(w => w.TransportOrderID == _base.OrderMst.TransportOrderID));
            }
            else
            {
                throw new Exception(String.Format("更新转运单国内物流号失败，转运单【{0}】主键ID不存在！", _base.OrderMst.TransportOrderCode));
            }
        }
        #endregion

        #region 构造E特快运单数据
        /// <summary>
        /// Builds one Etk order from _base. Each item becomes both a customs line and an order
        /// line, and the result is wrapped with the delivery config's API token.
        /// </summary>
        EtkAddOrUpdateOrderRequest BuildEtkOrder()
        {
            var listCustom = new List<EtkCustomsItem>();
            var listOrder = new List<EtkOrderItem>();
            string currentCode = string.Empty;
            //按下单商品数量平分总重量
            decimal? avgWeight = _base.OrderMst.TotalWeight / _base.FromItemInfos.Count;
            foreach (Trview_TransportItemInfo item in _base.FromItemInfos)
            {
                // Currency comes from the first item with a non-empty CurrencyName, and later
                // items never change it.
                if (currentCode == string.Empty) currentCode = item.CurrencyName;
                var customsItem = new EtkCustomsItem();
                customsItem.Quantity = item.ProductNum.ToString();
                // Both branches format to two decimals, e.g. 1.5 becomes "1.50".
                customsItem.Weight = item.ProductWeight > 0 ? item.ProductWeight.ToString("0.00") : avgWeight.Value.ToString("0.00"); //重量取商品库配置的重量，否则取订单的按数量平分后总重量;
                customsItem.DescriptionEn = item.EnglishName;
                customsItem.DescriptionCn = item.ProductName;
                customsItem.Value = item.ProductUnitPrice.ToString();
                listCustom.Add(customsItem);
                // Sku carries the product catalog ID.
                var orderItem = new EtkOrderItem()
                {
                    Title = item.ProductName,
                    Sku = item.ProductCatalogID.ToString(),
                    Quantity = item.ProductNum.ToString()
                };
                listOrder.Add(orderItem);
            }
            EtkOrderCustoms etkOrderCustoms = new EtkOrderCustoms()
            {
                Currency = currentCode,
                CustomsType = "G",
                CustomsItemList = listCustom
            };

            List<EtkOrder> orderList = new List<EtkOrder>();

            // ReferenceId ties the request to the transport form master, and the receiver fields
            // come from the order detail. The order-level Weight is TotalWeight without the
            // two-decimal formatting used for item weights.
            EtkOrder etkOrder = new EtkOrder
            {
                ReferenceId = _base.FromMst.TransportFormMstID.ToString(),
                ShipwayCode = "EEXPRESS",
                ReceiverName = _base.OrderMst.TrueName,
                AddressLine1 = _base.OrderDtl.Address,
                AddressLine2 = "",
                City = _base.OrderDtl.City,
                State = FormatMunicipality(_base.OrderDtl.Province),
                CountryCode = GetCountryCode(),           
                PhoneNumber = _base.OrderDtl.Phone,
                PostCode = _base.OrderDtl.PostCode,
                Email = _base.OrderDtl.Email,
                Remark = "",
                Weight = _base.OrderMst.TotalWeight.ToString(),
                OrderItemList = listOrder,
                OrderCustoms = etkOrderCustoms
            };
            orderList.Add(etkOrder);
            var data = new EtkAddOrUpdateOrderRequest()
            {
                ApiToken = _base.DeliveryConfig.Token,
                OrderList = orderList
            };
            return data;
        }

        /// <summary>
        /// 格式化市缺少"市"字的，返回添加市的字符串
        /// </summary>
        /// <param name="municipality"></param>
        /// <returns></returns>
        private string FormatMunicipality(string municipality)
        {
            // Only the four bare municipality names gain the 市 suffix, e.g. "上海" becomes "上海市".
            // Names that already end in 市, and every other province, pass through unchanged.
            switch (municipality)
            {
                case "北京":
                    return "北京市";
                case "天津":
                    return "天津市";
                case "上海":
                    return "上海市";
                case "重庆":
                    return "重庆市";
                default:
                    return municipality;
            }
        }

        /// <summary>
        /// 根据名称获取国家代码
        /// </summary>
        public String GetCountryCode()
        {
            // A null or blank destination is treated as CN, and "China" in any letter case also
            // maps to CN. Any other name is returned trimmed as the name itself, not converted to
            // a code.
            var countryName = (_base.OrderDtl.CountryOfDestination ?? string.Empty).Trim();
            if (string.IsNullOrEmpty(countryName))
            {
                return "CN";
            }
            else
            {
                return countryName.ToUpper() == "CHINA" ? "CN" : countryName;
            }
        }
        #endregion
        #region 条件筛选
        public List<TR_AgentNumberSingleConfig> Filters(List<TR_AgentNumberSingleConfig> configs)
        {
            // A config survives only if both filters pass. Because of &&, a failed category check
            // skips the province check, along with its exception for an unknown province.
            return configs.Where(trAgentNumberSingleConfig => FilterCategorys(trAgentNumberSingleConfig.ID) && FilterProvinces(trAgentNumberSingleConfig.ID)).ToList();
        }

        /// <summary>
        /// 判断该规则是否是指定品类之内：无品类限制的规则都符合；包含型限制要求订单商品品类都在限制内，排除型限制要求都不在限制内
        /// </summary>
        /// <param name="configId">取号配置ID</param>
        public bool FilterCategorys(int? configId)
        {
            // The cached limit rows for this config decide the mode. If any row has IsInclude
            // true, the whole set acts as an include list; otherwise it acts as an exclude list.
            var limits = Beyond.Business.Cache.CacheManager.GetChannelCategoryLimit(true).Where(x => x.ConfigId == configId).ToList();
            if (limits.Count <= 0) return true;
            var catalogs = _base.FromItemInfos.Select(s => s.ProductCatalogID).ToList();
            ParaMsg.Append(string.Format(",{0}:{1}", "商品明细品类Id", string.Join("/", catalogs)));
            var limitIds = limits.Select(s => s.CategoryId).ToList();
            // Include mode: every item catalog must be in the list, e.g. items {5,7} pass against
            // limits {5,7,9}, but {5,8} fails. Exclude mode: no item catalog may be in the list,
            // so {5,8} passes against {9}.
            return limits.Any(a => a.IsInclude ?? false) ? !catalogs.Except(limitIds).Any() : !catalogs.Intersect(limitIds).Any();
        }

        /// <summary>
        /// 判断该规则是否是指定省份之内：无省份限制的规则都符合；按目的国和省份匹配包含型或排除型限制
        /// </summary>
        /// <param name="configId">取号配置ID</param>
        public bool FilterProvinces(int? configId)
        {
            var limits = Beyond.Business.Cache.CacheManager.GetChannelProvinceLimit(true).Where(x => x.ConfigId == configId).ToList();
            if (limits.Count <= 0) return true;
            // The country comes from the order attributes when they are present. Otherwise it
            // comes from an English-name lookup, which throws if the country is not found.
            int? countryId = _base.OrderAttr == null ? GetCountryId(_base.OrderDtl.CountryOfDestination) : _base.OrderAttr.DestinationCountryId;
            // The first dictionary entry whose AreaNameStr contains the order's province text is
            // taken, so a short province name can match the first of several entries that contain
            // it.
            var province = Beyond.Business.Cache.CacheManager.GetEmsTwDictionary(true).FirstOrDefault(x => x.AreaNameStr.Contains(_base.OrderDtl.Province));
            if (province == null || !province.AreaId.HasValue || province.AreaId <= 0)
            {
                throw new Exception("未查询到对应省份ID！省份值为：" + _base.OrderDtl.Province);
            }
            ParaMsg.Append(string.Format(",{0}:{1}", "省份ID", province.AreaId));
            // A hit needs one limit row matching both the country and the province. Include mode
            // accepts only hits, and exclude mode rejects them.
            bool hit = limits.Any(w => w.CountryId == countryId && w.ProvinceId == province.AreaId);
            return limits.Any(a => a.IsInclude ?? false) ? hit : !hit;
        }
        #endregion

        #region 获取国家 ID
        /// <summary>
        /// Looks up a country by English name. A missing country throws, and a found country
        /// without AreaID yields 0, which is then compared against limit rows as is.
        /// </summary>
        private int GetCountryId(string countryName)
        {
            var country = new Beyond.Business.SystemBase.Sys_AreaBLL().GetAreaInfoByEnglishName(countryName);
            if (country == null)
            {
                throw new Exception("未查询到国家！国家为：" + countryName);
            }
            return country.AreaID ?? 0;
        }
        #endregion
        /// <summary>
        /// Accumulates ",label:value" segments from the filters across calls. Nothing in this class
        /// clears it, so reusing one instance carries earlier conditions into later error messages.
        /// </summary>
        public StringBuilder ParaMsg = new StringBuilder();
    }
}
