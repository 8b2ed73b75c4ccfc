/*
 * Manages a member's delivery addresses and the identity-card records linked to them. Insert and
 * update both call SaveIDCard first, which reuses the user's non-deleted card with the same number
 * or creates a pending one, and stores the resulting card ID on the address. Deletion is soft:
 * DeleteUser and DeleteTime are set, and a DeleteUser of 0 marks a live row in most lookups here.
 * SetDefault and Verification make several writes in one transaction through
 * TransactionScopeEntity and TransactionScopeHandler.
 */
using System;
using Hqew.DMSFrame.Entity;
using Hqew.DMSFrame.Entity.ExpressionClips;
using Hqew.DMSFrame.BLL;
using Beyond.Entity.DBEntity;
using Beyond.Param.Common;
using Beyond.Common;
using BeyondV3.Utility;
using Hqew.DMSFrame.Access;
using Beyond.Param.Enum;

namespace Beyond.Business.Member
{
    public partial class Mem_AddressBLL : BaseBLL
    {
        /// <summary>
        /// APP手动添加收件人处理人证信息（修改之前存在的人证信息）
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public RuesltParam HandleAddressIDCardByJS(Mem_Address entity)
        {
            RuesltParam result = new RuesltParam();
            // The caller's UserID is always replaced by the session user, so an app client can
            // only add or edit addresses under its own account.
            entity.UserID = Session.UserID;//订单用户
            // A null or non-positive AddressID goes down the insert path, because a lifted
            // comparison with null is false.
            if (entity.AddressID > 0)
            {
                entity.UpdateUser = Session.UserID;
                result = UpdateAddress(entity);
            }
            else
            {
                entity.CreateUser = Session.UserID;
                result = InsertAddress(entity);
            }
            return result;
        }

        /// <summary>
        /// 新增收件地址：带证件号时先保存人证信息(同用户同证件号的沿用并更新)，IntOut2返回新地址ID
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public RuesltParam InsertAddress(Mem_Address entity)
        {
            RuesltParam result = new RuesltParam();
            entity.IDCardID = SaveIDCard(entity);
            entity.CreateTime = DateTime.Now;
            if (!entity.CreateUser.HasValue) entity.CreateUser = entity.UserID;
            if (!entity.DefaultFlag.HasValue) entity.DefaultFlag = false;
            // DATEBEGIN and zero user IDs mean "never updated or deleted". A DeleteUser of 0 is
            // the live-row test that the lookups in this class filter on.
            entity.UpdateTime = StaticConst.DATEBEGIN;
            entity.UpdateUser = 0;
            entity.DeleteUser = 0;
            entity.DeleteTime = StaticConst.DATEBEGIN;
            // AddReturnID yields the new key, so success is judged as a key greater than 0.
            result.IntOut2 = AddReturnID(entity);
            result.BoolOut = result.IntOut2 > 0;
            if (!result.BoolOut) result.ErrMsg = "地址保存失败";
            return result;
        }

        /// <summary>
        /// 修改收件地址及其人证信息，IntOut2返回地址ID
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public RuesltParam UpdateAddress(Mem_Address entity)
        {
            RuesltParam result = new RuesltParam();
            entity.IDCardID = SaveIDCard(entity);
            entity.UpdateTime = DateTime.Now;
            // The match requires DeleteUser == 0, so a soft-deleted address yields 0 affected rows
            // and is reported as missing.
            result.BoolOut = Edit(entity, a => a.AddressID == entity.AddressID && a.DeleteUser == 0) > 0;
            // The requested ID is echoed even when the edit fails. It is 0 when AddressID was
            // null.
            result.IntOut2 = entity.AddressID ?? 0;
            if (!result.BoolOut) result.ErrMsg = "地址不存在或已删除";
            return result;
        }

        /// <summary>
        /// 保存地址上的人证信息，返回人证ID(无证件号时为原IDCardID)；资料变更后重新待审核
        /// </summary>
        private int? SaveIDCard(Mem_Address entity)
        {
            // With no ID number, the address keeps whatever IDCardID it already carried, so an
            // edit with a blank number leaves the card link unchanged.
            if (string.IsNullOrEmpty(entity.IDCard)) return entity.IDCardID;
            // Cards are matched by user and number. The same number saved under two users produces
            // two separate card rows.
            Mem_IDCard idCard = Get<Mem_IDCard>(a => a.UserID == entity.UserID && a.IDCardNum == entity.IDCard && a.DeleteUser == 0);
            // On the update path UpdateUser is set, so it takes precedence over CreateUser as the
            // card's author.
            int userID = entity.UpdateUser ?? entity.CreateUser ?? 0;
            if (idCard == null)
            {
                idCard = new Mem_IDCard
                {
                    IDCardNum = entity.IDCard, TrueName = entity.TrueName, Mobile = entity.Mobile,
                    IDCardFile = entity.IDCardFile ?? "", IDCardFileOther = entity.IDCardFileOther ?? "",
                    UserID = entity.UserID, Platform = 0, StatusFlag = (short)EnumIDCardStatusFlag.Pending,
                    CreateTime = DateTime.Now, CreateUser = userID, UpdateTime = StaticConst.DATEBEGIN, UpdateUser = 0,
                    DeleteUser = 0, DeleteTime = StaticConst.DATEBEGIN
                };
                return AddReturnID(idCard);
            }
            // Mobile is not compared, so a changed phone number alone does not rewrite the card or
            // reset its review.
            if (idCard.TrueName != entity.TrueName || idCard.IDCardFile != entity.IDCardFile || idCard.IDCardFileOther != entity.IDCardFileOther)
            {
                // A fresh entity carries only the fields to change. StatusFlag goes back to
                // Pending, so edited names or images need review again.
                Mem_IDCard upIDCard = new Mem_IDCard
                {
                    TrueName = entity.TrueName, Mobile = entity.Mobile, IDCardFile = entity.IDCardFile ?? "",
                    IDCardFileOther = entity.IDCardFileOther ?? "", StatusFlag = (short)EnumIDCardStatusFlag.Pending,
                    UpdateTime = DateTime.Now, UpdateUser = userID
                };
                Edit(upIDCard, a => a.IDCardID == idCard.IDCardID);
            }
            return idCard.IDCardID;
        }

        public bool Del(DelParam param) {
            // An ID of 0 is rejected before any write.
            if (param.ID == 0) return false;
            Mem_Address entity = new Mem_Address();
            // Without a logged-in session, the deleting user comes from the parameter instead.
            if (Session.UserID > 0)
            {
                entity.DeleteUser = Session.UserID;
            }
            else
            {
                entity.DeleteUser = param.UserID;
            }
            entity.DeleteTime = DateTime.Now;
            // The DeleteUser == 0 filter makes a second delete of the same address return false.
            return Edit(entity, a => a.AddressID == param.ID && a.DeleteUser == 0) > 0;
        }
        /// <summary>
        /// 设为默认地址
        /// </summary>
        /// <param name="addressID"></param>
        /// <returns></returns>
        public bool SetDefault(int addressID)
        {
            if (addressID == 0) return false;
            // The whole row is loaded and later written back with only DefaultFlag changed to
            // true.
            Mem_Address upEntity = Get<Mem_Address>(a => a.AddressID == addressID);
            upEntity.DefaultFlag = true;//设为默认
            Mem_Address clearEntity = new Mem_Address();
            clearEntity.DefaultFlag = false;//取消默认地址
            clearEntity.UpdateTime = DateTime.Now;
            TransactionScopeEntity transaction = new TransactionScopeEntity();
            // The clear is queued before the set. Reversed, the clear would match the target
            // address too and undo its flag. The clear covers all the user's addresses, including
            // soft-deleted ones.
            transaction.EditTS(clearEntity, a => a.UserID == upEntity.UserID);
            transaction.EditTS(upEntity, a => a.AddressID == addressID);

            TransactionScopeHandler tsh = new TransactionScopeHandler();
            string strError = "";
            // Success is judged by an empty error string, not by Update's return value.
            tsh.Update(transaction, ref strError);
            return strError == "";
        }

        public Mem_Address GetEntityWithIDCardID(int? addressID)
        {
            // A null or non-positive ID returns null without any query.
            if (addressID > 0)
            {
                Mem_Address entity = Get<Mem_Address>(a => a.AddressID == addressID);
                if (entity != null)
                {
                    // The address's own IDCard fields are overwritten from the linked card. When
                    // there is no card they are blanked and the status is 0, so callers never see
                    // stale identity data.
                    Mem_IDCard idCardEntity = new Mem_IDCardBLL().GetEntity(entity.IDCardID);
                    if (idCardEntity != null)
                    {
                        entity.StatusFlag = idCardEntity.StatusFlag;
                        entity.IDCard = idCardEntity.IDCardNum;
                        entity.IDCardFile = idCardEntity.IDCardFile;
                        entity.IDCardFileOther = idCardEntity.IDCardFileOther;
                    }
                    else
                    {
                        entity.StatusFlag = (short)0;
                        entity.IDCard = string.Empty;
                        entity.IDCardFile = string.Empty;
                        entity.IDCardFileOther = string.Empty;
                    }
                }
                return entity;
            }
            return null;
        }
        /// <summary>
        /// 通过证件ID可以获取到UserID
        /// </summary>
        /// <param name="iIDCardID"></param>
        /// <returns></returns>
        public RuesltParam GetUserInfoByIDCardID(int? iIDCardID)
        {
            RuesltParam result = new RuesltParam();
            // If no card matches, the result comes back with its string outputs unset.
            Mem_IDCard entity = Get<Mem_IDCard>(a => a.IDCardID == iIDCardID);
            if (entity != null)
            {
                Mem_UserMstBLL bll = new Mem_UserMstBLL();
                Mem_UserMst entityUserMst = bll.GetEntityByUserID(entity.UserID.Value);
                // StrOut carries the owning user's ID as text and StrOut2 carries that user's real
                // name.
                result.StrOut = entityUserMst.UserID.ToString();
                result.StrOut2 = entityUserMst.TrueName;
            }
            return result;
        }
        /// <summary>
        /// 地址是否已经存在
        /// </summary>
        /// <param name="Address"></param>
        /// <param name="ReciverName"></param>
        /// <param name="PostCode"></param>
        /// <param name="AreaID"></param>
        /// <param name="TelNumber"></param>
        /// <param name="userID"></param>
        /// <param name="IDCard"></param>
        /// <returns></returns>
        public int GetAddressID(string Address, string ReciverName, string PostCode,
            int AreaID, string TelNumber, int userID, string IDCard)
        {
            // Every field must match exactly on a live row. For example, the same address with a
            // different phone number returns 0, meaning "not found".
            WhereClip<Mem_Address> where = new WhereClip<Mem_Address>();
            where.And(a => a.DeleteUser == 0 && a.AreaID == AreaID && a.PostCode == PostCode
                && a.TrueName == ReciverName && a.Mobile == TelNumber && a.AddressInfo == Address && a.UserID == userID && a.IDCard == IDCard);
            Mem_Address entity = Get(where);
            if (entity != null)
            {
                return entity.AddressID.Value;
            }
            return 0;
        }

        public ConditionResult<Mem_Address> GetWaitVerificationAddressList(Params param) {
            // Pending review means a live address with a front ID image and Verification still 0.
            // Paging values pass straight through.
            return GetList<Mem_Address>(null, new WhereClip<Mem_Address>(a => a.IDCardFile != "" && a.DeleteUser == 0 && a.Verification == 0), null, param.PageSize, param.PageIndex, param.TotalCount);
        }

        public RuesltParam Verification(Params param) {
            RuesltParam result = new RuesltParam();
            // IntIn is the log's RelateID and must be non-zero. The address itself is identified
            // by LongIn, converted to an int.
            if (param.IntIn == 0) {
                return result;
            }            
            TransactionScopeEntity transaction = new TransactionScopeEntity();
            Mem_Address entity = new Mem_Address();
            entity.AddressID = Utils.StrToInt(param.LongIn);
            entity.Verification = param.IntIn2;
            // An IntIn2 greater than 0 means approval. Only then are the name from StrIn and, if
            // different, the ID number from StrIn2 written. A rejection stores only the
            // Verification value.
            if (param.IntIn2 > 0)
                entity.TrueName = param.StrIn;
            Mem_Address memAddress = Get<Mem_Address>(a => a.AddressID == entity.AddressID);
            string remarks = "";
            // Remarks record each approved change as old value to new value, e.g. a corrected name
            // followed by a corrected ID number.
            if (memAddress.TrueName != param.StrIn && param.IntIn2 > 0) {
                remarks += "真实姓名由:" + memAddress.TrueName + "更改为:" + param.StrIn;
            }
            if (memAddress.IDCard != param.StrIn2 && param.IntIn2 > 0) {
                remarks += " 身份证号码由:" + memAddress.IDCard + "更改为:" + param.StrIn2;
                entity.IDCard = param.StrIn2;
            }
            // The address edit and the admin log insert are queued together so they commit or fail
            // as one.
            transaction.EditTS<Mem_Address>(entity, a => a.AddressID == entity.AddressID);
            Log_UserLog userLog = new Log_UserLog();
            userLog.ActionType = (int)LogEnum.ActionType.管理员操作;
            userLog.CreateUserID = param.UserID;
            userLog.Descriptions = param.IntIn2>0?"通过用户地址身份文件审核": "否决用户地址身份文件";
            userLog.RelateID = param.IntIn;
            userLog.Remarks = remarks;
            userLog.CreateTime = DateTime.Now;
            userLog.StatusFlag = (short)1;
            transaction.AddTS(userLog);

            string strError = "";
            // BoolOut takes Update's return value, and ErrMsg carries its error text for the
            // caller.
            result.BoolOut = new TransactionScopeHandler().Update(transaction, ref strError);
            result.ErrMsg = strError;

            return result;
        }
    }
}
