/*
 * Converts a weight between unit ids using factors stored in Sys_WeightUnitConverter rows,
 * rounding results to three decimals. The converter tries the direct factor first, then the
 * reverse one. Failing both, it pivots through unit 3 by calling itself twice via
 * WeightUnitConverterByG. Factors come from GetWeightUnitConverterValue, which caches each
 * looked-up pair per instance, and a result of -1 means no usable conversion path.
 */
using System;
using System.Collections.Generic;
using Beyond.Entity.DBEntity;
using Beyond.Param.Common;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.BLL;
using Hqew.DMSFrame.Entity.ExpressionClips;

namespace Beyond.Business.SystemBase
{
    public partial class Sys_WeightUnitConverterBLL : BaseBLL
    {
        //参数1：计量单位（Money1）  
        //参数2：要换算的单位类型（IntIn）  
        //参数3：换算后的单位类型（IntIn2）  
        public decimal WeightUnitConverter(Params param)
        {
            return WeightUnitConverter(param.Money1, param.IntIn,param.IntIn2);
        }

        public decimal WeightUnitConverter(decimal weight, int fromWeightUnit, int toWeightUnit)
        {
            // Equal units return the weight unchanged and unrounded.
            if (fromWeightUnit == toWeightUnit) { return weight; }
            var weightUnitConverter = GetWeightUnitConverterValue(fromWeightUnit,toWeightUnit);
            if (weightUnitConverter > 0)
            {
                return Math.Round(weightUnitConverter * weight, 3);
            }
            // With only the reverse factor stored, the weight is divided: converting 500 from unit
            // A to unit B, when B to A is 1000, gives 0.5.
            weightUnitConverter = GetWeightUnitConverterValue(toWeightUnit, fromWeightUnit);
            if (weightUnitConverter > 0)
            {
                return Math.Round(weight / weightUnitConverter, 3);
            }
            // This stops the recursion, because a call that already involves unit 3 cannot pivot
            // again.
            if (fromWeightUnit == 3 || toWeightUnit == 3)
            {
                //数据库中没有配置转换单位
                return -1;
            }

            //通过转换成g在处理
            return WeightUnitConverterByG(weight, fromWeightUnit, toWeightUnit);
        }

        private decimal WeightUnitConverterByG(decimal weight, int fromWeightUnit, int toWeightUnit)
        {
            var gWeight = WeightUnitConverter(weight, fromWeightUnit, 3);
            // A zero or negative intermediate result, including one from a zero input weight, ends
            // in -1; the pivot path rounds at each of its two steps.
            if (gWeight >0)
            {
                return WeightUnitConverter(gWeight, 3, toWeightUnit);
            }
            return -1;
        }

        /// <summary>
        /// Keyed by from unit, then by to unit; it also holds 0 for pairs with no configured row,
        /// so those pairs are not queried again.
        /// </summary>
        private Dictionary<int, Dictionary<int, decimal>> weightUnitConverterData = new Dictionary<int, Dictionary<int, decimal>>();

        /// <summary>
        /// 取得从一个重量单位到另一个重量单位的换算值(目标值 = 原值 * 换算值),没有配置时为0
        /// </summary>
        /// <param name="fromWeightUnit"></param>
        /// <param name="toWeightUnit"></param>
        /// <returns></returns>
        public decimal GetWeightUnitConverterValue(int fromWeightUnit, int toWeightUnit)
        {
            // Each pair is read once per instance and kept in weightUnitConverterData.
            Dictionary<int, decimal> toValues;
            decimal value;
            if (weightUnitConverterData.TryGetValue(fromWeightUnit, out toValues) && toValues.TryGetValue(toWeightUnit, out value))
                return value;
            var converter = Get<Sys_WeightUnitConverter>(a => a.FromUnitID == fromWeightUnit && a.ToUnitID == toWeightUnit);
            // A failed outer lookup leaves toValues null, so the inner map is created only for a
            // new from unit and is reused otherwise.
            if (toValues == null)
                weightUnitConverterData[fromWeightUnit] = toValues = new Dictionary<int, decimal>();
            // A missing row or a null ToValue is stored and returned as 0, which callers read as
            // not configured.
            return toValues[toWeightUnit] = converter == null ? 0 : (converter.ToValue ?? 0);
        }
    }
}
