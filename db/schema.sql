CREATE DATABASE IF NOT EXISTS beyond CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
USE beyond;

CREATE TABLE IF NOT EXISTS `Adm_Group` (
  `GroupID` INT NOT NULL AUTO_INCREMENT,
  `GroupName` VARCHAR(50),
  `Memo` VARCHAR(500),
  `OrgID` INT,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  PRIMARY KEY (`GroupID`)
);
CREATE TABLE IF NOT EXISTS `Adm_GroupRight` (
  `GroupRightID` INT NOT NULL AUTO_INCREMENT,
  `GroupID` INT,
  `RightID` INT,
  PRIMARY KEY (`GroupRightID`)
);
CREATE TABLE IF NOT EXISTS `Adm_ManagerTip` (
  `TipID` INT NOT NULL AUTO_INCREMENT,
  `TipName` VARCHAR(30),
  `TipCode` VARCHAR(20),
  `ModuleID` INT,
  `TipPageName` VARCHAR(50),
  `TipPageUrl` VARCHAR(150),
  `Remarks` VARCHAR(500),
  `StatusFlag` SMALLINT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `UpdateTime` DATETIME,
  `UpdateUser` INT,
  `DeleteTime` DATETIME,
  `DeleteUser` INT DEFAULT 0,
  PRIMARY KEY (`TipID`)
);
CREATE TABLE IF NOT EXISTS `Adm_Menu` (
  `MenuID` INT NOT NULL AUTO_INCREMENT,
  `ParentID` INT,
  `IDPath` VARCHAR(50),
  `MenuCode` VARCHAR(50),
  `MenuName` VARCHAR(50),
  `MenuDomain` VARCHAR(100),
  `MenuFilePath` VARCHAR(200),
  `MenuFileName` VARCHAR(50),
  `MenuRightID` INT,
  `MenuFlag` TINYINT(1),
  `StatusFlag` SMALLINT,
  `SortOrder` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `UpdateTime` DATETIME,
  `UpdateUser` INT,
  `DeleteTime` DATETIME,
  `DeleteUser` INT DEFAULT 0,
  PRIMARY KEY (`MenuID`)
);
CREATE TABLE IF NOT EXISTS `Adm_Organization` (
  `OrgID` INT NOT NULL AUTO_INCREMENT,
  `OrgName` VARCHAR(50),
  `OrgType` SMALLINT,
  `ParentID` INT,
  `IDPath` VARCHAR(200),
  `NamePath` VARCHAR(500),
  `LeaderID` INT,
  `LeaderName` VARCHAR(50),
  `OfficePhone` VARCHAR(60),
  `Address` VARCHAR(200),
  `DeleteTime` DATETIME,
  `DeleteUser` INT DEFAULT 0,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `UpdateTime` DATETIME,
  `UpdateUser` INT,
  PRIMARY KEY (`OrgID`)
);
CREATE TABLE IF NOT EXISTS `Adm_RearfreightConfig` (
  `ID` INT NOT NULL AUTO_INCREMENT,
  `WareHoseId` INT,
  `ChannelId` INT,
  `ProductId` INT,
  `Remark` VARCHAR(500),
  `IsFreightRear` TINYINT(1),
  `CreateUser` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  `SupportClaimRush` TINYINT(1),
  PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `Adm_Rights` (
  `RightID` INT NOT NULL AUTO_INCREMENT,
  `RightName` VARCHAR(50),
  `RightTypeID` INT,
  `RightDisplayName` VARCHAR(100),
  `RightMemo` VARCHAR(500),
  `MenuFlag` TINYINT(1),
  `SystemFlag` SMALLINT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `UpdateTime` DATETIME,
  `UpdateUser` INT,
  `DeleteTime` DATETIME,
  `DeleteUser` INT DEFAULT 0,
  PRIMARY KEY (`RightID`)
);
CREATE TABLE IF NOT EXISTS `Adm_RightsType` (
  `TypeID` INT NOT NULL AUTO_INCREMENT,
  `TypeName` VARCHAR(100),
  `ParentTypeID` INT,
  `SystemFlag` SMALLINT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `UpdateTime` DATETIME,
  `UpdateUser` INT,
  `DeleteTime` DATETIME,
  `DeleteUser` INT DEFAULT 0,
  PRIMARY KEY (`TypeID`)
);
CREATE TABLE IF NOT EXISTS `Adm_User` (
  `UserID` INT NOT NULL AUTO_INCREMENT,
  `OrgID` INT,
  `OrgIDPath` VARCHAR(200),
  `OrgNamePath` VARCHAR(500),
  `UserName` VARCHAR(50),
  `Password` VARCHAR(50),
  `EMail` VARCHAR(100),
  `Telephone` VARCHAR(50),
  `TrueName` VARCHAR(50),
  `Nickname` VARCHAR(50),
  `Avatar` VARCHAR(50),
  `Memo` VARCHAR(1000),
  `Visitation` INT,
  `DataPermisType` SMALLINT,
  `LastLoginTime` DATETIME,
  `Status` SMALLINT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `UpdateTime` DATETIME,
  `UpdateUser` INT,
  `LockTime` DATETIME,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  `JobNumber` VARCHAR(10),
  `Mobile` VARCHAR(15),
  `VWarehouseID` INT,
  `HasReport` TINYINT(1),
  PRIMARY KEY (`UserID`)
);
CREATE TABLE IF NOT EXISTS `Adm_UserGroup` (
  `UserGroupID` INT NOT NULL AUTO_INCREMENT,
  `UserID` INT,
  `GroupID` INT,
  PRIMARY KEY (`UserGroupID`)
);
CREATE TABLE IF NOT EXISTS `Adm_UserLogInfo` (
  `LogID` BIGINT NOT NULL AUTO_INCREMENT,
  `UserID` INT,
  `LogIP` VARCHAR(15),
  `LogTime` DATETIME,
  `Description` VARCHAR(100),
  PRIMARY KEY (`LogID`)
);
CREATE TABLE IF NOT EXISTS `Adm_UserOperateLog` (
  `LogID` BIGINT NOT NULL AUTO_INCREMENT,
  `LogType` INT,
  `RelatedID` INT,
  `RelatedGUID` CHAR(36),
  `RelateName` VARCHAR(50),
  `Remark` VARCHAR(500),
  `CreateUser` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  PRIMARY KEY (`LogID`)
);
CREATE TABLE IF NOT EXISTS `Adm_UserRight` (
  `UserRightID` INT NOT NULL AUTO_INCREMENT,
  `UserID` INT,
  `RightID` INT,
  PRIMARY KEY (`UserRightID`)
);
CREATE TABLE IF NOT EXISTS `Agent_Fin_UserWallet_Log` (
  `UserWalletLogID` BIGINT NOT NULL AUTO_INCREMENT,
  `UserID` INT,
  `PayID` INT,
  `Amount` DECIMAL(18,4),
  `PayRelateCode` VARCHAR(30),
  `PayRelateGUID` CHAR(36),
  `PayRelateType` SMALLINT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  PRIMARY KEY (`UserWalletLogID`)
);
CREATE TABLE IF NOT EXISTS `Agent_Fin_UserWalletTransaction` (
  `TransactionID` BIGINT NOT NULL AUTO_INCREMENT,
  `UserID` INT,
  `PayID` INT,
  `PayName` VARCHAR(50),
  `Amount` DECIMAL(18,4),
  `CurrentAmount` DECIMAL(18,4),
  `Memo` VARCHAR(100),
  `PayRelateCode` VARCHAR(30),
  `PayRelateType` SMALLINT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  PRIMARY KEY (`TransactionID`)
);
CREATE TABLE IF NOT EXISTS `Agent_User` (
  `UserID` INT NOT NULL AUTO_INCREMENT,
  `UserCode` VARCHAR(4),
  `UserName` VARCHAR(50),
  `Password` VARCHAR(50),
  `EMail` VARCHAR(100),
  `Telephone` VARCHAR(50),
  `TrueName` VARCHAR(50),
  `Memo` VARCHAR(1000),
  `LastLoginTime` DATETIME,
  `Status` SMALLINT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `UpdateTime` DATETIME,
  `UpdateUser` INT,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  `Mobile` VARCHAR(15),
  `TotalAmount` DECIMAL(18,4),
  PRIMARY KEY (`UserID`)
);
CREATE TABLE IF NOT EXISTS `Agent_UserLogInfo` (
  `LogID` BIGINT NOT NULL AUTO_INCREMENT,
  `UserID` INT,
  `LogIP` VARCHAR(15),
  `LogTime` DATETIME,
  `Description` VARCHAR(100),
  PRIMARY KEY (`LogID`)
);
CREATE TABLE IF NOT EXISTS `ASV_ServerAssesmentReport` (
  `TO_Code` VARCHAR(20) NOT NULL,
  `SAR_StockInTime` DATETIME,
  `SAR_PutawayTime` DATETIME,
  `SAR_ComboxTime` DATETIME,
  `SAR_PayTime` DATETIME,
  `SAR_UndercarriageTime` DATETIME,
  `SAR_StockOutTime` DATETIME,
  `SAR_DelivaryAirAgentTime` DATETIME,
  `SAR_TakeOffTime` DATETIME,
  `SAR_LandingPadTime` DATETIME,
  `SAR_ClearanceTime` DATETIME,
  `SAR_CustomsClearanceTime` DATETIME,
  `SAR_ImportTariffTime` DATETIME,
  `SAR_TransitWarehouseStockInTime` DATETIME,
  `SAR_TransitWarehousePutawayTime` DATETIME,
  `SAR_PayTariffTime` DATETIME,
  `SAR_TranistWarehouseUndercarriageTime` DATETIME,
  `SAR_DelivaryDomesticLogisticsTime` DATETIME,
  `SAR_SignOffTime` DATETIME,
  `SAR_QuickTransport` TINYINT(1),
  `SAR_Taxable` TINYINT(1),
  `SAR_DepartureBatchID` VARCHAR(40),
  `SAR_CustomerID` INT,
  `SAR_CreateTime` DATETIME,
  `SAR_IsMerger` TINYINT(1),
  `SAR_UploadTariffTime` DATETIME,
  `SAR_AirPortCode` VARCHAR(200),
  `SAR_WarehouseName` VARCHAR(200),
  `SAR_ProductName` VARCHAR(200),
  `SAR_ChannelName` VARCHAR(200),
  `SAR_DomesticLogisticCompany` VARCHAR(200),
  `SAR_UserCode` VARCHAR(200),
  `SAR_OrderExternalCode` VARCHAR(200),
  `SAR_DomesticLogisticCode` VARCHAR(200),
  PRIMARY KEY (`TO_Code`)
);
CREATE TABLE IF NOT EXISTS `ASV_Tariff` (
  `TF_ID` INT NOT NULL AUTO_INCREMENT,
  `TF_MAWB` VARCHAR(20),
  `TF_ServerHawb` VARCHAR(20),
  `TF_Goods` VARCHAR(2000),
  `TF_Number` DOUBLE,
  `TF_Weight` DOUBLE,
  `TF_Shipper` VARCHAR(50),
  `TF_Consignee` VARCHAR(50),
  `TF_ConsigneeIdentityCard` VARCHAR(50),
  `TF_ConsigneeCity` VARCHAR(50),
  `TF_ConsigneeAddress` VARCHAR(200),
  `TF_ConsigneePhone` VARCHAR(20),
  `TF_ZipCode` VARCHAR(10),
  `TF_Taxable` TINYINT(1),
  `TF_Amount` DECIMAL(18,4),
  `TF_CreateTime` DATETIME,
  `TF_CreateUserID` INT,
  `TF_UpdateTime` DATETIME,
  `TF_UpdateUserID` INT,
  PRIMARY KEY (`TF_ID`)
);
CREATE TABLE IF NOT EXISTS `ASV_Tracking` (
  `TK_ID` CHAR(36) NOT NULL,
  `TK_ReferenceKey` VARCHAR(50),
  `TK_ReferenceValue` VARCHAR(50),
  `TO_Code` VARCHAR(20),
  `SN_ID` INT,
  `TK_OnlineStatus` TINYINT(1),
  `TK_Content` VARCHAR(100),
  `TK_ActionTime` DATETIME,
  `TK_CreateTime` DATETIME,
  `TK_CreateUserID` INT,
  `TK_UpdateTime` DATETIME,
  `TK_UpdateUserID` INT,
  `TK_TrackStatusCode` VARCHAR(20),
  PRIMARY KEY (`TK_ID`)
);
CREATE TABLE IF NOT EXISTS `ASV_Waybill` (
  `TO_Code` VARCHAR(20) NOT NULL,
  `WB_ServerHawb` VARCHAR(20),
  `WBS_ID` INT,
  `WB_StoredCode` VARCHAR(50),
  `Wb_CreateTime` DATETIME,
  `TF_ID` INT,
  `SC_ID` INT,
  PRIMARY KEY (`TO_Code`)
);
CREATE TABLE IF NOT EXISTS `BagCodeLib` (
  `Id` INT NOT NULL,
  `BagCode` VARCHAR(50),
  `BagCodeType` VARCHAR(20),
  `IsUse` TINYINT UNSIGNED,
  `UseTime` DATETIME,
  `CreateUser` INT,
  `CreateDate` DATETIME,
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `BagCodeRuleConfig` (
  `Id` INT NOT NULL,
  `WarehouseId` INT,
  `ChannelCode` VARCHAR(10),
  `ExpressCompanyCode` VARCHAR(20),
  `BagCodeType` VARCHAR(20),
  `IsDefault` VARCHAR(4000),
  `CreateUser` INT,
  `CreateDate` DATETIME,
  `UpdateUser` INT,
  `UpeateDate` DATETIME,
  `RdlcName` VARCHAR(50),
  `TemplateLong` DOUBLE,
  `TemplateWidth` DOUBLE,
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `BSR_ChannelCargoCount` (
  `RuleID` INT NOT NULL,
  `CatalogID` INT,
  `CatalogCount` INT,
  `CreateUser` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `UpdateUser` INT,
  `UpdateTime` DATETIME,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  PRIMARY KEY (`RuleID`)
);
CREATE TABLE IF NOT EXISTS `BSR_ChannelCargoShare` (
  `RuleID` INT NOT NULL,
  `CatalogID` INT,
  `CCS_ShareValue` DECIMAL(18,4),
  `CreateUser` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `UpdateUser` INT,
  `UpdateTime` DATETIME,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  PRIMARY KEY (`RuleID`)
);
CREATE TABLE IF NOT EXISTS `BSR_ChannelCargoType` (
  `RuleID` INT NOT NULL,
  `CatalogID` INT,
  `CCT_IncludeSing` VARCHAR(1),
  `CreateUser` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `UpdateUser` INT,
  `UpdateTime` DATETIME,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  PRIMARY KEY (`RuleID`)
);
CREATE TABLE IF NOT EXISTS `BSR_ChannelCountryDestination` (
  `RuleID` INT NOT NULL,
  `EnglishNameOfCountry` VARCHAR(200),
  `CreateUser` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `UpdateUser` INT,
  `UpdateTime` DATETIME,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  PRIMARY KEY (`RuleID`)
);
CREATE TABLE IF NOT EXISTS `BSR_ChannelDeclearValue` (
  `RuleID` INT NOT NULL,
  `DeclearValue` DECIMAL(18,4),
  `MaxDeclearValue` DECIMAL(18,4),
  `CreateUser` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `UpdateUser` INT,
  `UpdateTime` DATETIME,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  PRIMARY KEY (`RuleID`)
);
CREATE TABLE IF NOT EXISTS `BSR_ChannelDestination` (
  `RuleID` INT NOT NULL,
  `CountryAreaID` INT,
  `ProvinceAreaID` INT,
  `CreateUser` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `UpdateUser` INT,
  `UpdateTime` DATETIME,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  PRIMARY KEY (`RuleID`)
);
CREATE TABLE IF NOT EXISTS `Bsr_ChannelIDCardRate` (
  `OrderLevel` INT,
  `Id` INT NOT NULL AUTO_INCREMENT,
  `RuleId` INT,
  `Rate` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `UpdateTime` DATETIME,
  `UpdateUser` INT,
  `DeleteTime` DATETIME,
  `DeleteUser` INT DEFAULT 0,
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `BSR_ChannelPostCode` (
  `RuleID` INT NOT NULL,
  `PostCode` VARCHAR(32),
  `CreateUser` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `UpdateUser` INT,
  `UpdateTime` DATETIME,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  PRIMARY KEY (`RuleID`)
);
CREATE TABLE IF NOT EXISTS `BSR_ChannelProduct` (
  `RuleID` INT NOT NULL,
  `ProductID` INT,
  `CreateUser` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `UpdateUser` INT,
  `UpdateTime` DATETIME,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  `Default` TINYINT(1),
  PRIMARY KEY (`RuleID`)
);
CREATE TABLE IF NOT EXISTS `BSR_ChannelProvince` (
  `RuleID` INT NOT NULL,
  `Province` VARCHAR(50),
  `CreateUser` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `UpdateUser` INT,
  `UpdateTime` DATETIME,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  PRIMARY KEY (`RuleID`)
);
CREATE TABLE IF NOT EXISTS `BSR_ChannelRule` (
  `ChannelID` INT NOT NULL,
  `RuleID` INT,
  `CR_ParcelWeightMin` DECIMAL(18,4),
  `CR_ParcelWeightMax` DECIMAL(18,4),
  `CR_ParcelSKUQuantity` INT,
  `CR_ParcelAmountSum` INT,
  `CR_ParcelQuantityPerDay` SMALLINT,
  `CR_MAWBWeight` INT,
  `CR_MAWBParcelQuantiey` INT,
  `CR_DeclareValue` DECIMAL(18,4),
  `CreateUser` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `UpdateUser` INT,
  `UpdateTime` DATETIME,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  `OrderyBy` INT,
  PRIMARY KEY (`ChannelID`)
);
CREATE TABLE IF NOT EXISTS `BSR_ChannelWarehouse` (
  `RuleID` INT NOT NULL,
  `WarehouseID` INT,
  `CreateUser` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `UpdateUser` INT,
  `UpdateTime` DATETIME,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  PRIMARY KEY (`RuleID`)
);
CREATE TABLE IF NOT EXISTS `BSR_CustomerChannel` (
  `RuleID` INT NOT NULL,
  `UserID` INT,
  `CreateUser` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `UpdateUser` INT,
  `UpdateTime` DATETIME,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  PRIMARY KEY (`RuleID`)
);
CREATE TABLE IF NOT EXISTS `BusinessBatchNumber` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `OutWarehouseBatchNumber` VARCHAR(200),
  `BusinessTypeBatchNumber` VARCHAR(200),
  `ChannelCode` VARCHAR(10),
  `CreateUser` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `UpdateUser` INT,
  `UpdateTime` DATETIME,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `BusinessBatchNumRuleConfig` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `BusinessTypeCode` VARCHAR(10),
  `BusinessTypeName` VARCHAR(100),
  `BagCodeType` VARCHAR(20),
  `CreateUser` INT,
  `CreateDate` DATETIME,
  `UpdateUser` INT,
  `UpeateDate` DATETIME,
  `DeleteUser` INT DEFAULT 0,
  `DeleteDate` DATETIME,
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `CategeoryMapping` (
  `Catemapping_ID` INT NOT NULL AUTO_INCREMENT,
  `IG_ID` VARCHAR(20),
  `IG_NAME` VARCHAR(500),
  `TR_CategeoryID` VARCHAR(20),
  `TR_CategeoryName` VARCHAR(500),
  PRIMARY KEY (`Catemapping_ID`)
);
CREATE TABLE IF NOT EXISTS `ChannelMapping` (
  `CHMID` INT NOT NULL AUTO_INCREMENT,
  `SRCChannelname` VARCHAR(200),
  `TRChannelname` VARCHAR(200),
  `TRProduct` VARCHAR(200),
  PRIMARY KEY (`CHMID`)
);
CREATE TABLE IF NOT EXISTS `CustomerCode` (
  `CodeMappingID` INT NOT NULL AUTO_INCREMENT,
  `SourceCustomerId` VARCHAR(10),
  `Token` VARCHAR(200),
  `TRCustomercode` VARCHAR(20),
  `RunToThread` INT,
  PRIMARY KEY (`CodeMappingID`)
);
CREATE TABLE IF NOT EXISTS `Dis_ActivityGroup` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `Code` VARCHAR(50),
  `Name` VARCHAR(50),
  `Memo` VARCHAR(500),
  `StatusFlag` INT,
  `CreateUser` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `Dis_ActivityGroupRelation` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `DiscountId` INT,
  `ActivityGroupId` INT,
  `CreateUser` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `Dis_CardType` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `Code` VARCHAR(50),
  `Name` VARCHAR(50),
  `Memo` VARCHAR(500),
  `StatusFlag` INT,
  `CreateUser` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `Dis_CardTypeRelation` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `DiscountId` INT,
  `PayInterfaceId` INT,
  `CardTypeId` INT,
  `CreateUser` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `Dis_DesignationDiscount` (
  `ID` INT NOT NULL AUTO_INCREMENT,
  `Description` VARCHAR(500),
  `DiscountValue` DECIMAL(18,4),
  `StartTime` DATETIME,
  `EndTime` DATETIME,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `DeleteTime` DATETIME,
  `DeleteUser` INT DEFAULT 0,
  `SupportSingle` TINYINT(1),
  `SupportMerger` TINYINT(1),
  `Remark` VARCHAR(2000),
  `StatusFlag` TINYINT(1),
  `SupportCoupon` TINYINT(1),
  PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `Dis_Discount` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `Name` VARCHAR(200),
  `DiscountTypeId` INT,
  `Discount` DECIMAL(18,4),
  `UseCouponFlag` TINYINT(1),
  `UseWalletFlag` TINYINT(1),
  `AgorithmTypeID` INT,
  `BeginTime` DATETIME,
  `EndTime` DATETIME,
  `OrderBy` INT,
  `Memo` VARCHAR(500),
  `StatusFlag` INT,
  `CreateUser` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  `CouponCode` VARCHAR(50),
  `ApplyCoupon` TINYINT(1),
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `Dis_FeightTypeRelation` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `DiscountId` INT,
  `FreightTypeId` INT,
  `CreateUser` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  `MaxLimitAmount` DECIMAL(18,4),
  `Description` VARCHAR(500),
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `Dis_FreeOrderRecord` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `UserId` INT,
  `WareHouseId` INT,
  `ProductChannelId` INT,
  `FreightTypeId` INT,
  `Remark` VARCHAR(500),
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  `Num` INT,
  `UserNum` INT,
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `Dis_PayInterfaceRelation` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `DiscountId` INT,
  `PayInterfaceId` INT,
  `CreateUser` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `Dis_ProductRelation` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `DiscountId` INT,
  `ProductId` INT,
  `CreateUser` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `Dis_RatedDiscount` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `Description` TEXT,
  `StartTime` DATETIME,
  `EndTime` DATETIME,
  `StatusFlag` TINYINT(1),
  `Amount` DECIMAL(18,4),
  `ChannelId` INT,
  `WareHouseID` INT,
  `CreatUser` INT,
  `CreatTime` DATETIME,
  `UpdateUser` INT,
  `UpdateTime` DATETIME,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  `FreightType` INT,
  `TransportType` INT,
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `Dis_RushRewardsRelation` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `DiscountId` INT,
  `RushRewardsConfigId` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `DeleteTime` DATETIME,
  `DeleteUser` INT DEFAULT 0,
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `Dis_UserDiscountPeriod` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `UserId` INT,
  `DiscountId` INT,
  `StartTime` DATETIME,
  `EndTime` DATETIME,
  `Remark` TEXT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `UpdateTime` DATETIME,
  `UpdateUser` INT,
  `DeleteTime` DATETIME,
  `DeleteUser` INT DEFAULT 0,
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `Dis_UserGradeRelation` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `DiscountId` INT,
  `UserGradeId` INT,
  `CreateUser` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `Dis_UserGroupRelation` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `DiscountId` INT,
  `UserGroupId` INT,
  `CreateUser` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `Dis_WarehouseRelation` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `DiscountId` INT,
  `ProductId` INT,
  `WarehouseId` INT,
  `CreateUser` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  `CountryId` INT,
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `DS_CodeLib` (
  `CodeID` INT NOT NULL AUTO_INCREMENT,
  `Code` VARCHAR(50),
  `CodeType` VARCHAR(20),
  `IsUse` TINYINT(1),
  `UseTime` DATETIME,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  PRIMARY KEY (`CodeID`)
);
CREATE TABLE IF NOT EXISTS `DS_DictionaryLib` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `Keyword` VARCHAR(50),
  `Description` VARCHAR(500),
  `TableName` VARCHAR(100),
  `ColumnName` VARCHAR(100),
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `DeleteTime` DATETIME,
  `DeleteUser` INT DEFAULT 0,
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `DS_TemplateDataMapping` (
  `Source` INT,
  `TargetValue` VARCHAR(500),
  `Id` INT NOT NULL AUTO_INCREMENT,
  `TemplateId` INT,
  `DictionaryLibId` INT,
  `TemplateKey` VARCHAR(50),
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `DeleteTime` DATETIME,
  `DeleteUser` INT DEFAULT 0,
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `DS_TemplateInfo` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `ChannelId` INT,
  `TemplateName` TEXT,
  `TemplatePath` TEXT,
  `Remark` TEXT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `DeleteTime` DATETIME,
  `DeleteUser` INT DEFAULT 0,
  `ExpressCompanyCode` TEXT,
  `ChannelCode` TEXT,
  `TemplateType` SMALLINT,
  `ParentId` INT,
  `PrintsNumber` INT,
  `TemplateLong` DOUBLE,
  `TemplateWidth` DOUBLE,
  `IsForeignAPI` TINYINT(1),
  `IsChangeSenderInfo` TINYINT(1),
  `IsGetSpecialData` TINYINT(1),
  `ExtendFiled` TEXT,
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `Ebay_ItemHSCode` (
  `ID` INT NOT NULL AUTO_INCREMENT,
  `HSCode` TEXT,
  `TaxRate` DECIMAL(18,4),
  `CreateUser` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `Ebay_ProductDetails` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `LpNumber` TEXT,
  `Sku` TEXT,
  `EnName` TEXT,
  `CnName` TEXT,
  `LinkUrl` TEXT,
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `Fin_ExchangeRate` (
  `RateID` INT NOT NULL AUTO_INCREMENT,
  `CurrencyForm` INT,
  `CurrencyTo` INT,
  `Rate` DECIMAL(18,4),
  `StatusFlag` SMALLINT,
  `Remark` TEXT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `UpdateTime` DATETIME,
  `UpdateUser` INT,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  PRIMARY KEY (`RateID`)
);
CREATE TABLE IF NOT EXISTS `Fin_OrderPay` (
  `OrderPayID` INT NOT NULL AUTO_INCREMENT,
  `OrderPayCode` TEXT,
  `OrderPayGUID` CHAR(36),
  `PayID` INT,
  `PayName` TEXT,
  `BankID` INT,
  `OrderAmount` DECIMAL(18,4),
  `GetAmount` DECIMAL(18,4),
  `PayTime` DATETIME,
  `UserID` INT,
  `StatusFlag` SMALLINT,
  `IP` TEXT,
  `AllIP` TEXT,
  `PriceEx` TEXT,
  `BankName` TEXT,
  `CurrencyID` INT,
  `CouponCode` TEXT,
  `CouponAmount` DECIMAL(18,4),
  `CostsType` INT,
  PRIMARY KEY (`OrderPayID`)
);
CREATE TABLE IF NOT EXISTS `Fin_OrderPayDetailNew` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `OrderPayCode` VARCHAR(20),
  `DiscountID` INT,
  `Discount` DECIMAL(18,4),
  `FreightKindID` INT,
  `OriginalAmount` DECIMAL(18,4),
  `DiscountAmount` DECIMAL(18,4),
  `CreateUser` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  `RatedAmount` DECIMAL(18,4),
  `RatedId` INT,
  `RatedRemark` VARCHAR(500),
  `FreeOrderRecordId` INT,
  `RushProductRate` DECIMAL(18,4),
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `Fin_OrderPayNew` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `OrderPayCode` VARCHAR(20),
  `OrderPayGUID` CHAR(36),
  `OrderCode` VARCHAR(20),
  `PayID` INT,
  `PayName` VARCHAR(200),
  `OriginalAmount` DECIMAL(18,4),
  `DiscountAmount` DECIMAL(18,4),
  `CouponAmount` DECIMAL(18,4),
  `Amount` DECIMAL(18,4),
  `PayFlag` INT,
  `PayTime` DATETIME,
  `CouponCode` VARCHAR(50),
  `CurrencyRate` DECIMAL(18,4),
  `Ip` VARCHAR(50),
  `IpAll` VARCHAR(50),
  `BankName` VARCHAR(50),
  `CreateUser` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  `CurrencyID` INT,
  `CostsType` INT,
  `SettlementCurrencyId` INT,
  `SettlementRate` DECIMAL(18,4),
  `SettlementAmount` DECIMAL(18,4),
  `DisCouponCode` VARCHAR(50),
  `ProductChannelId` INT,
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `Fin_UserWallet_Log` (
  `UserWalletLogID` BIGINT NOT NULL,
  `UserID` INT,
  `PayID` INT,
  `Amount` DECIMAL(18,4),
  `PayRelateCode` VARCHAR(30),
  `PayRelateGUID` CHAR(36),
  `PayRelateType` SMALLINT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  PRIMARY KEY (`UserWalletLogID`)
);
CREATE TABLE IF NOT EXISTS `Fin_UserWalletTransaction` (
  `TransactionID` BIGINT NOT NULL AUTO_INCREMENT,
  `UserID` INT,
  `PayID` INT,
  `PayName` VARCHAR(50),
  `Amount` DECIMAL(18,4),
  `CurrentAmount` DECIMAL(18,4),
  `Memo` VARCHAR(100),
  `PayRelateCode` VARCHAR(30),
  `PayRelateType` SMALLINT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `Balance` DECIMAL(18,4),
  `TransportOrder` VARCHAR(14),
  PRIMARY KEY (`TransactionID`)
);
CREATE TABLE IF NOT EXISTS `FMG_FileInfo` (
  `FI_ID` CHAR(36) NOT NULL,
  `FI_Name` VARCHAR(100),
  `FI_OriginalPath` VARCHAR(200),
  `FI_ShowPath` VARCHAR(200),
  `FS_ID` INT,
  `FI_BusinessType` INT,
  `FI_ReferenceNo` VARCHAR(50),
  `FI_CreateTime` DATETIME,
  `FI_CreateUserID` INT,
  `FI_UpdateTime` DATETIME,
  `FI_UpdateUserID` INT,
  PRIMARY KEY (`FI_ID`)
);
CREATE TABLE IF NOT EXISTS `FMG_FileServer` (
  `FS_ID` INT NOT NULL AUTO_INCREMENT,
  `FS_Type` INT,
  `FS_UserName` VARCHAR(20),
  `FS_Password` VARCHAR(20),
  `FS_Connect` VARCHAR(100),
  `FS_Note` VARCHAR(100),
  `FS_HttpPrefix` VARCHAR(100),
  PRIMARY KEY (`FS_ID`)
);
CREATE TABLE IF NOT EXISTS `FMG_SynPicture` (
  `ID` INT NOT NULL AUTO_INCREMENT,
  `FI_BusinessType` INT,
  `FI_ReferenceNo` BIGINT,
  `Status` INT,
  `PictureURL` VARCHAR(200),
  `Remark` VARCHAR(200),
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `ID_IDCard` (
  `IDCardID` INT NOT NULL AUTO_INCREMENT,
  `IDCardNum` VARCHAR(30),
  `TrueName` VARCHAR(30),
  `Mobile` VARCHAR(15),
  `IDCardFile` VARCHAR(401),
  `Platform` INT,
  `UserID` INT,
  `StatusFlag` SMALLINT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `UpdateTime` DATETIME,
  `UpdateUser` INT,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  `IDCardFileOther` VARCHAR(400),
  `IDCardType` VARCHAR(32),
  `IDCardFileMD5` VARCHAR(32),
  `IDCardFileOtherMD5` VARCHAR(32),
  PRIMARY KEY (`IDCardID`)
);
CREATE TABLE IF NOT EXISTS `Log_AddTotalCodeRepeatInfo` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `OrderCode` VARCHAR(30),
  `TotalCode` VARCHAR(50),
  `BagCode` VARCHAR(50),
  `UserCode` VARCHAR(50),
  `RepeatType` TINYINT UNSIGNED,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `Log_AdminAction` (
  `LogID` BIGINT NOT NULL,
  `UserID` INT,
  `UserAccount` VARCHAR(20),
  `UserName` VARCHAR(50),
  `PageUrl` VARCHAR(200),
  `TypeFlag` VARCHAR(10),
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `RelatedID` VARCHAR(50),
  `RelatedName` VARCHAR(200),
  `RelatedTypeName` VARCHAR(30),
  PRIMARY KEY (`LogID`)
);
CREATE TABLE IF NOT EXISTS `Log_BSR_Channel` (
  `ID` INT NOT NULL AUTO_INCREMENT,
  `AnyCode` VARCHAR(100),
  `OSDeliveryCode` VARCHAR(100),
  `OrderCode` VARCHAR(100),
  `UserID` INT,
  `ProductID` INT,
  `ChannelCode` VARCHAR(100),
  `Message` VARCHAR(1000),
  `CreateUser` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `UpdateUser` INT,
  `UpdateTime` DATETIME,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `Log_DMSInfo` (
  `LogInfoID` INT NOT NULL AUTO_INCREMENT,
  `LogType` SMALLINT,
  `Message` TEXT,
  `Exception` TEXT,
  `UserID` INT,
  `Assembly` TEXT,
  `ClassName` TEXT,
  `FunctionName` TEXT,
  `LogTime` DATETIME,
  `UseTimes` BIGINT,
  `Remark` VARCHAR(1000),
  `SessionInfo` TEXT,
  `IsSimulation` INT,
  `FormInfo` TEXT,
  `AdminUserID` INT,
  `RequestURL` VARCHAR(8000),
  PRIMARY KEY (`LogInfoID`)
);
CREATE TABLE IF NOT EXISTS `Log_EmailQueue` (
  `AutoID` BIGINT NOT NULL AUTO_INCREMENT,
  `ToUserGUID` CHAR(36),
  `ToUserID` INT,
  `ToEMail` VARCHAR(80),
  `FromUserID` INT,
  `FromEMail` VARCHAR(80),
  `FromEMailName` VARCHAR(50),
  `EMailTitle` VARCHAR(200),
  `EMailHTMLBody` TEXT,
  `EMailTextBody` TEXT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `PlanSendTime` DATETIME,
  `SendTime` DATETIME,
  `SendFlag` TINYINT(1),
  `TryCount` SMALLINT,
  `SystemFlag` TINYINT(1),
  `SuccessFlag` TINYINT(1),
  `SystemLog` TEXT,
  `TemplateID` INT,
  `RelateID` INT,
  PRIMARY KEY (`AutoID`)
);
CREATE TABLE IF NOT EXISTS `Log_GetLogisticsNumber` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `OrderCode` VARCHAR(30),
  `TrackingNumer` VARCHAR(50),
  `DestCode` VARCHAR(20),
  `OriginCode` VARCHAR(20),
  `ExpressCompanyCode` VARCHAR(20),
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  PRIMARY KEY (`id`)
);
CREATE TABLE IF NOT EXISTS `Log_LogisticApi` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `TransportOrderCode` VARCHAR(50),
  `RetrunCode` VARCHAR(100),
  `RefrenceCode` VARCHAR(50),
  `Message` VARCHAR(4000),
  `PostData` VARCHAR(4000),
  `LogisticCode` VARCHAR(20),
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `Log_Operation` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `ActionType` VARCHAR(10),
  `ActionTable` VARCHAR(100),
  `TablePrimaryKey` BIGINT,
  `OpetaterId` INT,
  `OpetaterName` VARCHAR(50),
  `OperateTime` DATETIME,
  `ModifyAgoData` TEXT,
  `ModifiedData` TEXT,
  `Remark` VARCHAR(500),
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `Log_OrderLog` (
  `OrderLogID` BIGINT NOT NULL AUTO_INCREMENT,
  `RelateType` SMALLINT,
  `RelateID` BIGINT,
  `StatusFlag` SMALLINT,
  `ActionType` INT,
  `OrderCode` VARCHAR(50),
  `Descriptions` VARCHAR(300),
  `Remarks` VARCHAR(1000),
  `CreateUserID` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  PRIMARY KEY (`OrderLogID`)
);
CREATE TABLE IF NOT EXISTS `Log_OrderPayDetail` (
  `LogID` INT NOT NULL AUTO_INCREMENT,
  `RequestParameter` TEXT,
  `ResponseParameter` TEXT,
  `CreateUser` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  PRIMARY KEY (`LogID`)
);
CREATE TABLE IF NOT EXISTS `Log_PayFromBank` (
  `PaymentID` CHAR(36) NOT NULL,
  `TradingType` SMALLINT,
  `Amount` DECIMAL(18,4),
  `GatewayFees` DECIMAL(18,4),
  `OrderNo` VARCHAR(36),
  `OrderPayType` SMALLINT,
  `OutTradeNo` VARCHAR(20),
  `PayID` INT,
  `PayName` VARCHAR(50),
  `Signature` VARCHAR(200),
  `StatusFlag` SMALLINT,
  `TransactionID` VARCHAR(50),
  `BankTransactionID` VARCHAR(50),
  `BankReturnInfo` VARCHAR(500),
  `BankReturnValue` VARCHAR(200),
  `ErrMsg` VARCHAR(5000),
  `CreateUser` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `DoWithFlag` SMALLINT,
  `BuyerName` VARCHAR(50),
  `UpdateTime` DATETIME,
  `UpdateUser` INT,
  `DealDate` VARCHAR(20),
  PRIMARY KEY (`PaymentID`)
);
CREATE TABLE IF NOT EXISTS `Log_PayToBank` (
  `PaymentID` INT NOT NULL AUTO_INCREMENT,
  `Amount` DECIMAL(18,4),
  `OrderNo` VARCHAR(36),
  `OrderType` SMALLINT,
  `PayID` INT,
  `PayName` VARCHAR(50),
  `Signature` VARCHAR(200),
  `StatusFlag` SMALLINT,
  `TransactionID` VARCHAR(50),
  `ErrMsg` VARCHAR(1000),
  `CreateUser` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `UpdateTime` DATETIME,
  `UserCode` VARCHAR(12),
  `RequestParam` VARCHAR(1000),
  `GatewayFees` DECIMAL(18,4),
  `OutTradeNo` VARCHAR(20),
  PRIMARY KEY (`PaymentID`)
);
CREATE TABLE IF NOT EXISTS `Log_RabbitMQ` (
  `id` BIGINT NOT NULL AUTO_INCREMENT,
  `queueName` VARCHAR(80),
  `exchangeName` VARCHAR(80),
  `sendContent` TEXT,
  `keyParam` VARCHAR(1000),
  `keyParamOther` VARCHAR(1000),
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  PRIMARY KEY (`id`)
);
CREATE TABLE IF NOT EXISTS `Log_SMSLog` (
  `LogID` BIGINT NOT NULL AUTO_INCREMENT,
  `SendMessage` VARCHAR(1000),
  `TelNumbers` VARCHAR(30),
  `TypeFlag` INT,
  `VerifyCode` VARCHAR(100),
  `SendFlag` INT,
  `CreateUser` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  `ResultMessage` VARCHAR(500),
  PRIMARY KEY (`LogID`)
);
CREATE TABLE IF NOT EXISTS `Log_SMSSenderLog` (
  `ID` BIGINT NOT NULL AUTO_INCREMENT,
  `UserID` INT,
  `UserGUID` CHAR(36),
  `TelNumbers` VARCHAR(11),
  `SendMessage` VARCHAR(1000),
  `Guid` CHAR(36),
  `ResultMessage` VARCHAR(500),
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `TypeFlag` SMALLINT,
  `StatusFlag` SMALLINT,
  `VerifyCode` VARCHAR(10),
  `PlanSendTime` DATETIME,
  `SendTime` DATETIME,
  `SendFlag` TINYINT(1),
  `SuccessFlag` TINYINT(1),
  `CountryID` INT,
  PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `Log_SysError` (
  `LogGUID` CHAR(36) NOT NULL,
  `ProjectName` VARCHAR(20),
  `Message` TEXT,
  `StackTrace` VARCHAR(8000),
  `TargetSite` VARCHAR(500),
  `Source` VARCHAR(500),
  `UrlReferrer` VARCHAR(250),
  `Url` VARCHAR(250),
  `IP` VARCHAR(15),
  `AllIp` VARCHAR(65),
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `Local_Addr` VARCHAR(15),
  `UserID` INT,
  `TypeFlag` INT,
  PRIMARY KEY (`LogGUID`)
);
CREATE TABLE IF NOT EXISTS `Log_TransportFromForAPI` (
  `ID` BIGINT NOT NULL AUTO_INCREMENT,
  `ClassName` VARCHAR(100),
  `ReturnStatus` VARCHAR(10),
  `ReturnParam` VARCHAR(5000),
  `ReturnValue` TEXT,
  `OSDeliveryCode` VARCHAR(50),
  `TransportOrderCode` VARCHAR(50),
  `DeliveryCode` VARCHAR(40),
  `ExternalCode` VARCHAR(50),
  `CallDateTime` DATETIME,
  `APIMethod` VARCHAR(50),
  `ErrMsg` VARCHAR(5000),
  PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `Log_UserInfo` (
  `LogID` BIGINT NOT NULL AUTO_INCREMENT,
  `UserID` INT,
  `LogIP` VARCHAR(15),
  `LogTime` DATETIME,
  `Description` VARCHAR(100),
  `LogALlIp` VARCHAR(65),
  PRIMARY KEY (`LogID`)
);
CREATE TABLE IF NOT EXISTS `Log_UserLog` (
  `UserLogID` BIGINT NOT NULL AUTO_INCREMENT,
  `RelateID` BIGINT,
  `StatusFlag` SMALLINT,
  `ActionType` INT,
  `Descriptions` VARCHAR(300),
  `Remarks` VARCHAR(1000),
  `CreateUserID` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  PRIMARY KEY (`UserLogID`)
);
CREATE TABLE IF NOT EXISTS `Log_UserRechargeOrPay` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `UserId` INT,
  `Type` INT,
  `TranAmount` DECIMAL(18,4),
  `UnRefundAmount` DECIMAL(18,4),
  `RefundAmount` DECIMAL(18,4),
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `OrderPayCode` VARCHAR(20),
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `Log_Yunda` (
  `ID` INT NOT NULL AUTO_INCREMENT,
  `TransportOrderCode` VARCHAR(14),
  `ToYunda` TEXT,
  `FromYunda` TEXT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `Mar_ActiveConfig` (
  `ID` INT NOT NULL AUTO_INCREMENT,
  `PayID` INT,
  `ActivityName` VARCHAR(50),
  `StartTime` DATETIME,
  `EndTime` DATETIME,
  `CouponCode` VARCHAR(50),
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `Mar_ActivityProduct` (
  `ProductID` INT NOT NULL AUTO_INCREMENT,
  `ProductName` VARCHAR(100),
  `OriginalPrice` DECIMAL(18,4),
  `Price` DECIMAL(18,4),
  `SourceSite` VARCHAR(50),
  `ProductUrl` VARCHAR(200),
  `Currency` INT,
  `StartDate` DATETIME,
  `EndDate` DATETIME,
  `StatusFlag` TINYINT(1),
  `ImgUrl` VARCHAR(100),
  `CreateUser` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `UpdateTime` DATETIME,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  `Sort` INT,
  `OffValue` DECIMAL(18,4),
  PRIMARY KEY (`ProductID`)
);
CREATE TABLE IF NOT EXISTS `Mar_Coupon` (
  `CouponID` INT NOT NULL AUTO_INCREMENT,
  `CouponCode` VARCHAR(20),
  `Amount` DECIMAL(18,4),
  `Number` INT,
  `GetManner` INT,
  `UseChannel` VARCHAR(50),
  `ActStartTime` DATETIME,
  `ActEndTime` DATETIME,
  `StatusFlag` TINYINT(1),
  `Remarks` VARCHAR(100),
  `ActivateNum` INT,
  `UserNum` INT,
  `CreateUser` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `ValidDay` INT,
  `IsOverlay` TINYINT(1),
  `UseCondition` INT,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  `WeightConditionID` INT,
  `ConditionFlag` INT,
  `LimitActivateNum` INT,
  `CouponType` INT,
  `MarCouponMstId` INT,
  `ForNewUser` TINYINT(1),
  `LabelInfo` VARCHAR(1000),
  `ForOldUser` TINYINT(1),
  `DiscountId` INT,
  `RuleGuid` VARCHAR(50),
  `UsedCategory` VARCHAR(30),
  `SpecifyStartDate` DATETIME,
  `SpecifyEndDate` DATETIME,
  PRIMARY KEY (`CouponID`)
);
CREATE TABLE IF NOT EXISTS `Mar_CouponeWHconfig` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `WareHouseId` INT,
  `ProductChannelId` INT,
  `CouponCode` VARCHAR(50),
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `DeleteTime` DATETIME,
  `DeleteUser` INT DEFAULT 0,
  `RuleGuid` VARCHAR(50),
  `CountryId` INT,
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `Mar_CouponKGCondition` (
  `WeightConditionID` INT NOT NULL AUTO_INCREMENT,
  `WeightCondition` VARCHAR(50),
  `MinWeight` DECIMAL(18,4),
  `MaxWeight` DECIMAL(18,4),
  `StatusFlag` TINYINT(1),
  `Remarks` VARCHAR(100),
  `CreateUser` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  PRIMARY KEY (`WeightConditionID`)
);
CREATE TABLE IF NOT EXISTS `Mar_CouponUseCondition` (
  `ConditionID` INT NOT NULL AUTO_INCREMENT,
  `Name` VARCHAR(50),
  `Quota` DECIMAL(18,4),
  `CreateUser` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  `StatusFlag` TINYINT(1),
  `Remarks` VARCHAR(100),
  PRIMARY KEY (`ConditionID`)
);
CREATE TABLE IF NOT EXISTS `Mar_FriendLink` (
  `LinkID` INT NOT NULL AUTO_INCREMENT,
  `SiteName` VARCHAR(30),
  `SiteUrl` VARCHAR(100),
  `Sort` INT,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  `CreateUser` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `LinkType` INT,
  `LogoUrl` TEXT,
  PRIMARY KEY (`LinkID`)
);
CREATE TABLE IF NOT EXISTS `Mar_News` (
  `NewsID` INT NOT NULL AUTO_INCREMENT,
  `CatalogID` INT,
  `Title` VARCHAR(100),
  `SecondTitle` VARCHAR(100),
  `Content` TEXT,
  `Author` VARCHAR(30),
  `Comfrom` VARCHAR(30),
  `Description` VARCHAR(200),
  `keywords` VARCHAR(150),
  `Hits` INT,
  `SortOrder` INT,
  `ImgPath` VARCHAR(80),
  `PublicTime` DATETIME,
  `StatusFlag` SMALLINT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `UpdateTime` DATETIME,
  `UpdateUser` INT,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  PRIMARY KEY (`NewsID`)
);
CREATE TABLE IF NOT EXISTS `Mar_TransferPage` (
  `PageID` INT NOT NULL AUTO_INCREMENT,
  `ActivityName` VARCHAR(50),
  `ParamValue` VARCHAR(150),
  `LoginNum` INT,
  `RegisterNum` INT,
  `FavorableInfo` VARCHAR(100),
  `FavorableExplain` TEXT,
  `StartDate` DATETIME,
  `EndDate` DATETIME,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `DeleteUser` INT DEFAULT 0,
  `DaleteTime` DATETIME,
  `GroupID` INT,
  PRIMARY KEY (`PageID`)
);
CREATE TABLE IF NOT EXISTS `Mar_TWfreeActivity` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `UserId` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `UpdateTime` DATETIME,
  `UpdateUser` INT,
  `DeleteUser` INT DEFAULT 0,
  `TransportOrderCode` VARCHAR(50),
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `Mem_ActivitySign` (
  `ActivityID` INT,
  `ActivityName` TEXT,
  `GetType` INT,
  `JoinTime` DATETIME,
  `LastGroupID` INT,
  `SignID` INT NOT NULL AUTO_INCREMENT,
  `UserID` INT,
  PRIMARY KEY (`SignID`)
);
CREATE TABLE IF NOT EXISTS `Mem_Address` (
  `AddressID` INT NOT NULL AUTO_INCREMENT,
  `AddressInfo` TEXT,
  `AreaID` INT,
  `AreaIDPath` TEXT,
  `AreaNamePath` TEXT,
  `CarryPort` INT,
  `Country` TEXT,
  `CountryID` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `DefaultFlag` TINYINT(1),
  `DeleteTime` DATETIME,
  `DeleteUser` INT DEFAULT 0,
  `Email` TEXT,
  `IDCard` TEXT,
  `IDCardFile` TEXT,
  `IDCardFileOther` TEXT,
  `IDCardID` INT,
  `IDCardType` INT,
  `INTPhoneCode` TEXT,
  `Mobile` TEXT,
  `PostCode` TEXT,
  `StatusFlag` SMALLINT,
  `Tel` TEXT,
  `TrueName` TEXT,
  `UpdateTime` DATETIME,
  `UpdateUser` INT,
  `UserID` INT,
  `Verification` INT,
  PRIMARY KEY (`AddressID`)
);
CREATE TABLE IF NOT EXISTS `MEM_Categeory` (
  `MemcategeoryID` INT NOT NULL,
  `MemcategeoryMemo` TEXT,
  `MemcategeoryName` TEXT,
  PRIMARY KEY (`MemcategeoryID`)
);
CREATE TABLE IF NOT EXISTS `Mem_IntegralRules` (
  `RuleID` INT NOT NULL AUTO_INCREMENT,
  `RuleName` VARCHAR(20),
  `RuleObject` SMALLINT,
  `RuleType` VARCHAR(10),
  `AddFlag` TINYINT(1),
  `Score` INT,
  `Remark` VARCHAR(200),
  `StatusFlag` SMALLINT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `UpdateTime` DATETIME,
  `UpdateUser` INT,
  `DeleteTime` DATETIME,
  `DeleteUser` INT DEFAULT 0,
  PRIMARY KEY (`RuleID`)
);
CREATE TABLE IF NOT EXISTS `Mem_UserCodeLib` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `UserCode` VARCHAR(50),
  `IsUse` TINYINT(1),
  `UserTime` DATETIME,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  PRIMARY KEY (`id`)
);
CREATE TABLE IF NOT EXISTS `Mem_UserDtl` (
  `UserGuid` CHAR(36) NOT NULL,
  `UserID` INT,
  `GroupID` INT,
  `ActiveTime` DATETIME,
  `TotalPoints` INT,
  `CurrentPoints` INT,
  `Sex` SMALLINT,
  `PostCode` VARCHAR(10),
  `RegionID` INT,
  `Address` VARCHAR(100),
  `IDCard` VARCHAR(20),
  `IDCardFile` VARCHAR(400),
  `MobileVerify` SMALLINT,
  `Mobile` VARCHAR(20),
  `MobileVerifyTime` DATETIME,
  `Tel` VARCHAR(20),
  `QQ` VARCHAR(20),
  `Msn` VARCHAR(50),
  `WangWang` VARCHAR(50),
  `PunishOverTime` DATETIME,
  `PunishTimes` INT,
  `ServiceUserID` INT,
  `DefaultCarInfo` VARCHAR(50),
  `Remark` VARCHAR(500),
  `UpdateTime` DATETIME,
  `UpdateUser` INT,
  `MemberSourceId` INT,
  `IDCardFileOthers` VARCHAR(400),
  `User_Vaddress` INT,
  `User_Photo` VARCHAR(100),
  `VerifyCode` VARCHAR(100),
  `UserBirthday` VARCHAR(20),
  PRIMARY KEY (`UserGuid`)
);
CREATE TABLE IF NOT EXISTS `Mem_UserGroup` (
  `GroupID` INT NOT NULL AUTO_INCREMENT,
  `GroupName` VARCHAR(30),
  `IntegralBegin` INT,
  `IntegralEnd` INT,
  `FileName` VARCHAR(50),
  `Discount` INT,
  `Remark` VARCHAR(300),
  `StatusFlag` SMALLINT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `UpdateTime` DATETIME,
  `UpdateUser` INT,
  `DeleteTime` DATETIME,
  `DeleteUser` INT DEFAULT 0,
  `SpecialChannelID` VARCHAR(100),
  `ChildChannelID` VARCHAR(50),
  PRIMARY KEY (`GroupID`)
);
CREATE TABLE IF NOT EXISTS `Mem_UserMst` (
  `UserID` INT NOT NULL AUTO_INCREMENT,
  `UserGuid` CHAR(36),
  `EXID` VARCHAR(30),
  `UserCode` VARCHAR(12),
  `EMail` VARCHAR(80),
  `TrueName` VARCHAR(10),
  `Password` VARCHAR(32),
  `PassCode` VARCHAR(4),
  `PayPassword` VARCHAR(32),
  `PayPassCode` VARCHAR(4),
  `StatusFlag` SMALLINT,
  `RefundAmount` DECIMAL(18,4),
  `UnRefundAmount` DECIMAL(18,4),
  `LoginTimes` INT,
  `LastLoginTime` DATETIME,
  `RegTime` DATETIME,
  `RegIp` VARCHAR(15),
  `RegAllIp` VARCHAR(65),
  `ComFrom` VARCHAR(200),
  `RegType` SMALLINT,
  `UserSofeKey` VARCHAR(50),
  `ActiveFlag` TINYINT(1),
  `PunishFlag` TINYINT(1),
  `InviteUserID` INT,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  `IsInternal` TINYINT(1),
  `SalesStaff` INT,
  `Verification` INT,
  `SourceFlag` INT,
  `IsAgent` TINYINT(1),
  `PlatformID` INT,
  `PlatformUserNamePrefix` VARCHAR(20),
  `IsAgentPrint` TINYINT(1),
  `IsQuickTurn` TINYINT(1),
  `AgentLine` INT,
  `IsGuideAdress` INT,
  `IsGuideMyParcel` INT,
  `IsGuidePersonal` INT,
  `IsGuideMyWarehouse` INT,
  `IsGuideMyAccount` INT,
  `WeiXinToken` VARCHAR(100),
  `MemCategeoryID` INT,
  `VipId` TINYINT UNSIGNED,
  `AutoPayTax` TINYINT(1),
  `WarehouseID` INT,
  `GradeID` INT,
  `ShortName` VARCHAR(200),
  `FullName` VARCHAR(200),
  `NewUserCode` VARCHAR(10),
  `CountryOfDestinationCode` VARCHAR(10),
  `LogonMode` TEXT,
  `SettlementMode` VARCHAR(20),
  `EarnestMoney` DECIMAL(18,4),
  `PricingModel` VARCHAR(20),
  `SecondCatagory` VARCHAR(20),
  `FromSiteCode` VARCHAR(100),
  `FeePayer` TEXT,
  `IsSBQuickTurn` TINYINT(1),
  PRIMARY KEY (`UserID`)
);
CREATE TABLE IF NOT EXISTS `Mem_UserPointDetail` (
  `PointID` BIGINT NOT NULL AUTO_INCREMENT,
  `UserID` INT,
  `UserGUID` CHAR(36),
  `RuleID` INT,
  `Points` INT,
  `CurrentPoints` INT,
  `Memo` VARCHAR(150),
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  PRIMARY KEY (`PointID`)
);
CREATE TABLE IF NOT EXISTS `Mem_UserRebate` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `UserId` INT,
  `RebateAmount` DECIMAL(18,4),
  `FirstVisitTime` DATETIME,
  `FromSite` VARCHAR(300),
  `UpdateTime` DATETIME,
  `UpdateUser` INT,
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `Mem_UserServiceAgreement` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `UserId` INT,
  `ServiceCode` VARCHAR(50),
  `ServiceName` VARCHAR(50),
  `ServiceAmount` DECIMAL(18,4),
  `ActionTime` DATETIME,
  `Remark` VARCHAR(500),
  `CreateUser` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  `StatusFlag` INT,
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `Mem_UserServiceAgreementLog` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `AgreementId` INT,
  `AgreementNo` VARCHAR(50),
  `UserId` INT,
  `ServiceCode` VARCHAR(50),
  `ServiceName` VARCHAR(50),
  `ServiceAmount` DECIMAL(18,4),
  `TradeType` VARCHAR(50),
  `TradeTime` DATETIME,
  `TradeNo` VARCHAR(50),
  `TradeRemark` VARCHAR(500),
  `ActionType` INT,
  `Remark` VARCHAR(500),
  `CreateUser` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `Mem_UserServiceRefund` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `AgreementId` INT,
  `UserId` INT,
  `ServiceCode` VARCHAR(50),
  `ServiceName` VARCHAR(50),
  `ServiceAmount` DECIMAL(18,4),
  `RefundType` VARCHAR(50),
  `RefundToBank` VARCHAR(500),
  `RefundToName` VARCHAR(50),
  `RefundToAccount` VARCHAR(4000),
  `ApplyTime` DATETIME,
  `StatusFlag` INT,
  `CreateUser` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `OperateUser` VARCHAR(4000),
  `OperateTime` DATETIME,
  `Remark` VARCHAR(500),
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `Odr_OrderPay` (
  `OrderPayID` INT NOT NULL AUTO_INCREMENT,
  `OrderPayCode` VARCHAR(13),
  `PayID` INT,
  `PayName` VARCHAR(50),
  `BankID` INT,
  `OrderAmount` DECIMAL(18,4),
  `GetAmount` DECIMAL(18,4),
  `PayTime` DATETIME,
  `OrderPayGUID` CHAR(36),
  `StatusFlag` SMALLINT,
  `IP` VARCHAR(15),
  `AllIP` VARCHAR(65),
  PRIMARY KEY (`OrderPayID`)
);
CREATE TABLE IF NOT EXISTS `OppPushAcsData` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `TaskCode` VARCHAR(24),
  `TotalCode` VARCHAR(50),
  `BagCode` VARCHAR(50),
  `OrderCode` TEXT,
  `CarPaperCode` VARCHAR(50),
  `InterDeliveryCode` VARCHAR(40),
  `SendTime` DATETIME,
  `FromType` SMALLINT,
  `StatusFlag` SMALLINT,
  `DataType` TINYINT UNSIGNED,
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `Pay_PayInterface` (
  `PayID` INT NOT NULL AUTO_INCREMENT,
  `PayName` VARCHAR(50),
  `ShortPayName` VARCHAR(10),
  `PayCode` VARCHAR(50),
  `CodeName` VARCHAR(50),
  `PayKey` VARCHAR(150),
  `PartnerID` VARCHAR(150),
  `ReceiveUrl` VARCHAR(150),
  `PayType` SMALLINT,
  `PayLogo` TEXT,
  `TypeFlag` SMALLINT,
  `FrontFlag` TINYINT(1),
  `StatusFlag` SMALLINT,
  `SortOrder` INT,
  `GatewayFees` DECIMAL(18,4),
  `GatewayFeesLow` DECIMAL(18,4),
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `UpdateTime` DATETIME,
  `UpdateUser` INT,
  `DeleteTime` DATETIME,
  `DeleteUser` INT DEFAULT 0,
  PRIMARY KEY (`PayID`)
);
CREATE TABLE IF NOT EXISTS `PDA_User` (
  `UserID` INT NOT NULL,
  `OrgID` INT,
  `UserName` VARCHAR(50),
  `Password` VARCHAR(50),
  `EMail` VARCHAR(100),
  `Telephone` VARCHAR(50),
  `TrueName` VARCHAR(50),
  `Nickname` VARCHAR(50),
  `Avatar` VARCHAR(50),
  `Memo` VARCHAR(1000),
  `Visitation` INT,
  `DataPermisType` SMALLINT,
  `LastLoginTime` DATETIME,
  `StatusFlag` SMALLINT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `UpdateTime` DATETIME,
  `UpdateUser` INT,
  `LockTime` DATETIME,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  `JobNumber` VARCHAR(10),
  `Mobile` VARCHAR(15),
  `WarehouseID` INT,
  PRIMARY KEY (`UserID`)
);
CREATE TABLE IF NOT EXISTS `Pf_Otask_Data` (
  `_id` INT NOT NULL AUTO_INCREMENT,
  `FpxOrderCode` VARCHAR(40),
  `DeliveryOrderCode` VARCHAR(100),
  `SourceOrderCode` VARCHAR(16),
  `ResquestData` TEXT,
  `ResponseData` TEXT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `DeleteUser` INT DEFAULT 0,
  `Id` INT AS (`_id`) VIRTUAL,
  PRIMARY KEY (`_id`)
);
CREATE TABLE IF NOT EXISTS `Pla_Platform` (
  `PlatformID` INT NOT NULL AUTO_INCREMENT,
  `Name` TEXT,
  `Token` TEXT,
  `Key` TEXT,
  `PushUrl` TEXT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `UpdateTime` DATETIME,
  `UpdateUser` INT,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  `PlatformCode` TEXT,
  PRIMARY KEY (`PlatformID`)
);
CREATE TABLE IF NOT EXISTS `PRI_FreightKind` (
  `FreightKindID` INT NOT NULL,
  `FreightKindName` VARCHAR(200),
  `Remark` VARCHAR(400),
  PRIMARY KEY (`FreightKindID`)
);
CREATE TABLE IF NOT EXISTS `PRI_FreightKindAddServiceRelation` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `FreightKindId` INT,
  `AddServiceId` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `DeleteTime` DATETIME,
  `DeleteUser` INT DEFAULT 0,
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `PRI_InsurePriceType` (
  `InsurePriceID` INT NOT NULL AUTO_INCREMENT,
  `InsurePrice` DECIMAL(18,4),
  `Coverage` DECIMAL(18,4),
  `Description` VARCHAR(50),
  `CreateUser` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  PRIMARY KEY (`InsurePriceID`)
);
CREATE TABLE IF NOT EXISTS `PRI_PriceFreightValue` (
  `PriceValueID` INT NOT NULL AUTO_INCREMENT,
  `PriceID` INT,
  `StartWeight` DECIMAL(18,4),
  `EndWeight` DECIMAL(18,4),
  `FreightTypeID` INT,
  `UnitWeight` DECIMAL(18,4),
  `PriceValue` DECIMAL(18,4),
  `Description` VARCHAR(500),
  `ZoneID` INT,
  `FreightKindID` INT,
  `FreightModelID` INT,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  PRIMARY KEY (`PriceValueID`)
);
CREATE TABLE IF NOT EXISTS `PRI_PriceRule` (
  `PriceID` INT NOT NULL AUTO_INCREMENT,
  `PriceName` VARCHAR(200),
  `ChannelID` INT,
  `WarehouseID` INT,
  `GroupID` INT,
  `Description` VARCHAR(500),
  `CurrencyID` INT,
  `WeightUnitID` INT,
  `BeginDateTime` DATETIME,
  `EndDateTime` DATETIME,
  `PriceStatus` INT,
  `CreateUser` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `UpdateUser` INT,
  `UpdateTime` DATETIME,
  `CountryOfDestinationId` INT,
  PRIMARY KEY (`PriceID`)
);
CREATE TABLE IF NOT EXISTS `PRI_ZoneCity` (
  `ZoneCity` INT NOT NULL AUTO_INCREMENT,
  `ZoneDivisionID` INT,
  `AreaID` INT,
  `Province` VARCHAR(200),
  `CreateUser` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `UpdateUser` INT,
  `UpdateTime` DATETIME,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  PRIMARY KEY (`ZoneCity`)
);
CREATE TABLE IF NOT EXISTS `PRI_ZoneDivision` (
  `ZoneDivisionID` INT NOT NULL AUTO_INCREMENT,
  `ZoneID` INT,
  `ZoneDivisionName` VARCHAR(60),
  `Description` VARCHAR(500),
  `CreateUser` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `UpdateUser` INT,
  `UpdateTime` DATETIME,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  PRIMARY KEY (`ZoneDivisionID`)
);
CREATE TABLE IF NOT EXISTS `PRI_ZoneScheme` (
  `ZoneID` INT NOT NULL AUTO_INCREMENT,
  `ZoneSchemeName` VARCHAR(60),
  `Status` TINYINT(1),
  `ProductID` INT,
  `Description` VARCHAR(500),
  `BeginDateTime` DATETIME,
  `EndDateTime` DATETIME,
  `CreateUser` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `UpdateUser` INT,
  `UpdateTime` DATETIME,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  PRIMARY KEY (`ZoneID`)
);
CREATE TABLE IF NOT EXISTS `Que_TrackingPush` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `OrderNo` TEXT,
  `DeliveryCode` TEXT,
  `TransportOrderCode` TEXT,
  `PushState` INT,
  `LastPushTime` DATETIME,
  `UserCode` TEXT,
  `PlatformName` TEXT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `PlanSendTime` DATETIME,
  `DequeueTime` DATETIME,
  `RetryTimes` INT,
  `SubscriptionNo` TEXT,
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `Reb_BlackList` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `UserId` INT,
  `UserCode` VARCHAR(30),
  `CreateUser` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `UpdateUser` INT,
  `DeleteUser` INT DEFAULT 0,
  `UpdateTime` DATETIME,
  `DeleteTime` DATETIME,
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `Reb_RebateDefaultConfig` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `FirstAmount` DECIMAL(18,4),
  `FollowupAmount` DECIMAL(18,4),
  `CouponCode` VARCHAR(30),
  `ExtractToBalance` DECIMAL(18,4),
  `ExtractToAlipay` DECIMAL(18,4),
  `ExtractToBank` DECIMAL(18,4),
  `Description` VARCHAR(16),
  `MinExtractAmount` DECIMAL(18,4),
  `CreateUser` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `UpdateUser` INT,
  `UpdateTime` DATETIME,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `Reb_RebateSetting` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `OriginCountry` INT,
  `DestinationCountry` INT,
  `ProductId` INT,
  `FirstAmount` DECIMAL(18,4),
  `FollowupAmount` DECIMAL(18,4),
  `StatusFlag` TINYINT(1),
  `StartTime` DATETIME,
  `EndTime` DATETIME,
  `CreateUser` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `UpdateUser` INT,
  `UpdateTime` DATETIME,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `Reb_UserClickRate` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `UserId` INT,
  `IP` VARCHAR(30),
  `FromSite` VARCHAR(300),
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `Reb_UserRebateDetail` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `UserId` INT,
  `RebateType` INT,
  `Amount` DECIMAL(18,4),
  `TotalAmount` DECIMAL(18,4),
  `OrderId` BIGINT,
  `OrderCode` VARCHAR(30),
  `IsFirstOrder` TINYINT(1),
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `Remark` VARCHAR(100),
  `ConfigAmount` DECIMAL(18,4),
  `CreateUser` INT,
  `PresenteeUser` INT,
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `RebateDelta` (
  `DeltaId` INT NOT NULL AUTO_INCREMENT,
  `UserEmail` VARCHAR(200),
  `SeralNo` VARCHAR(200),
  `DeliveryCode` VARCHAR(200),
  `Amount` DECIMAL(18,4),
  `CurrencyId` INT,
  `CurrencyName` VARCHAR(50),
  `DeltaRate` DECIMAL(18,4),
  `RequestKey` VARCHAR(500),
  `ErrorCode` INT,
  `ErrorDesc` VARCHAR(2000),
  `Requester` VARCHAR(200),
  `RequestState` INT,
  `ResponseXml` TEXT,
  `RequestDate` DATETIME,
  PRIMARY KEY (`DeltaId`)
);
CREATE TABLE IF NOT EXISTS `RebateOrderQuery` (
  `RecordId` INT NOT NULL AUTO_INCREMENT,
  `UserEmail` VARCHAR(200),
  `SerialNo` VARCHAR(200),
  `DeliveryCode` VARCHAR(200),
  `RequestKey` VARCHAR(500),
  `ErrorCode` INT,
  `ErrorDesc` VARCHAR(2000),
  `Requester` VARCHAR(200),
  `RequestDate` DATETIME,
  `RequestState` INT,
  `ResponseXml` TEXT,
  PRIMARY KEY (`RecordId`)
);
CREATE TABLE IF NOT EXISTS `RequestLog` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `EventType` VARCHAR(50),
  `LogType` VARCHAR(50),
  `RequestContent` TEXT,
  `ResponseContent` TEXT,
  `RequestTime` DATETIME,
  `ResponseTime` DATETIME,
  `Remark` TEXT,
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `Sys_AddServiceConfig` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `ProductId` INT,
  `WarehouseId` INT,
  `ServiceId` INT,
  `ServiceType` INT,
  `ServiceRemarks` VARCHAR(500),
  `IsEnabled` TINYINT(1),
  `CreateUser` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  `DefaultUserID` INT,
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `Sys_AppConfigSeting` (
  `ID` INT NOT NULL AUTO_INCREMENT,
  `AppKey` VARCHAR(100),
  `TextVlaue` VARCHAR(100),
  `ParentID` INT,
  `IsEnable` TINYINT(1),
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `Sys_Area` (
  `AreaID` INT NOT NULL AUTO_INCREMENT,
  `ParentID` INT,
  `IDPath` VARCHAR(50),
  `NamePath` VARCHAR(100),
  `AreaName` VARCHAR(100),
  `AreaCode` VARCHAR(50),
  `PostCode` VARCHAR(50),
  `Phoneticize` VARCHAR(30),
  `EntryLevel` INT,
  `AreaType` SMALLINT,
  `SortOrder` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `UpdateTime` DATETIME,
  `UpdateUser` INT,
  `DeleteTime` DATETIME,
  `DeleteUser` INT DEFAULT 0,
  `StatusFlag` SMALLINT,
  `IsCOD` TINYINT(1),
  `RegionType` INT,
  `IsAddressShow` TINYINT(1),
  `INTPhoneCode` VARCHAR(20),
  `ShortCode` VARCHAR(10),
  `EnglishName` VARCHAR(500),
  `CurrencyCode` VARCHAR(20),
  `CurrencyName` VARCHAR(50),
  `TimeZone` VARCHAR(200),
  `ThreeLetter` VARCHAR(5),
  `ThreeNumbers` VARCHAR(5),
  PRIMARY KEY (`AreaID`)
);
CREATE TABLE IF NOT EXISTS `Sys_BlackList` (
  `ID` BIGINT NOT NULL AUTO_INCREMENT,
  `UserCode` TEXT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `DeleteUser` INT DEFAULT 0,
  PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `Sys_CarryPort` (
  `CarryPortID` INT NOT NULL AUTO_INCREMENT,
  `CarryPortName` VARCHAR(200),
  `MoPortName` VARCHAR(200),
  `CarryPortCode` VARCHAR(50),
  `DeliveryID` INT,
  `Remark` VARCHAR(200),
  `SortOrder` INT,
  `StatusFlag` SMALLINT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `UpdateTime` DATETIME,
  `UpdateUser` INT,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  `TCode` VARCHAR(50),
  `OrderFrom` INT,
  `CCode` VARCHAR(50),
  `LogisticsCode` VARCHAR(50),
  PRIMARY KEY (`CarryPortID`)
);
CREATE TABLE IF NOT EXISTS `Sys_CheckSqlConfig` (
  `ID` INT NOT NULL AUTO_INCREMENT,
  `DingDingToken` TEXT,
  `SqlTimeOut` INT,
  `Mobiles` TEXT,
  `Message` TEXT,
  PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `Sys_City` (
  `CityId` INT NOT NULL,
  `CityCode` VARCHAR(10),
  `CityName` VARCHAR(200),
  `Remark` VARCHAR(400),
  PRIMARY KEY (`CityId`)
);
CREATE TABLE IF NOT EXISTS `Sys_CommomCatalog` (
  `CatalogID` INT NOT NULL AUTO_INCREMENT,
  `CatalogName` TEXT,
  `SubName` TEXT,
  `ParentID` INT,
  `IDPath` TEXT,
  `NamePath` TEXT,
  `CatalogType` SMALLINT,
  `SortOrder` INT,
  `HotFlag` TINYINT(1),
  `StatusFlag` SMALLINT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `UpdateTime` DATETIME,
  `UpdateUser` INT,
  `DeleteTime` DATETIME,
  `DeleteUser` INT DEFAULT 0,
  PRIMARY KEY (`CatalogID`)
);
CREATE TABLE IF NOT EXISTS `Sys_ContainerConfig` (
  `ID` INT NOT NULL AUTO_INCREMENT,
  `ContainerName` VARCHAR(100),
  `ContainerTypeCode` VARCHAR(10),
  `ContainerTypeName` VARCHAR(100),
  `Length` DECIMAL(18,4),
  `Width` DECIMAL(18,4),
  `Height` DECIMAL(18,4),
  `Weight` DECIMAL(18,4),
  `Volume` VARCHAR(100),
  `Spec` VARCHAR(100),
  `Status` TINYINT(1),
  `Remark` VARCHAR(500),
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `UpdateTime` DATETIME,
  `UpdateUser` INT,
  `DeleteTime` DATETIME,
  `DeleteUser` INT DEFAULT 0,
  PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `Sys_CoordinatedWeightRuleSetting` (
  `ID` INT NOT NULL AUTO_INCREMENT,
  `StartWeight` DECIMAL(18,4),
  `EndWeight` DECIMAL(18,4),
  `ProductID` INT,
  `Probability` DECIMAL(18,4),
  `AddWeight` DECIMAL(18,4),
  `StartTime` DATETIME,
  `EndTime` DATETIME,
  `CreateUser` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  `WarehouseId` INT,
  `RemoveUserCode` TEXT,
  `MemCategeoryID` INT,
  `SecondCatagory` VARCHAR(20),
  `StatusFlag` TINYINT(1),
  `InType` INT,
  PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `Sys_Country` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `ShortCode` VARCHAR(10),
  `CountryCode` VARCHAR(20),
  `EnglishName` VARCHAR(200),
  `ChineseName` VARCHAR(200),
  `OrderIndex` INT,
  `CurrencyCode` VARCHAR(10),
  `CurrencyName` VARCHAR(100),
  `INTPhoneCode` VARCHAR(10),
  `TimeZone` VARCHAR(50),
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `UpdateTime` DATETIME,
  `UpdateUser` INT,
  `DeleteTime` DATETIME,
  `DeleteUser` INT DEFAULT 0,
  `SerialNo` BIGINT,
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `Sys_CurrencyType` (
  `CurrencyID` INT NOT NULL,
  `CurrencyName` TEXT,
  `Remark` TEXT,
  `CurrencyCode` TEXT,
  `CurrencyNo` TEXT,
  PRIMARY KEY (`CurrencyID`)
);
CREATE TABLE IF NOT EXISTS `Sys_dead_letter_message` (
  `id` BIGINT NOT NULL,
  `biz_key` TEXT,
  `exchange` TEXT,
  `queue` TEXT,
  `routing_key` TEXT,
  `data` TEXT,
  `retry_status` INT,
  `retry_num` INT,
  `create_time` DATETIME,
  `update_time` DATETIME,
  `last_retry_time` DATETIME,
  PRIMARY KEY (`id`)
);
CREATE TABLE IF NOT EXISTS `Sys_Dictionary` (
  `DicID` INT NOT NULL AUTO_INCREMENT,
  `DisplayName` TEXT,
  `EnumName` TEXT,
  `DictionaryValue` SMALLINT,
  `Memo` TEXT,
  `DictionaryType` SMALLINT,
  `IsEnum` SMALLINT,
  `SortOrder` INT,
  `DeleteTime` DATETIME,
  `DeleteUser` INT DEFAULT 0,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `UpdateTime` DATETIME,
  `UpdateUser` INT,
  PRIMARY KEY (`DicID`)
);
CREATE TABLE IF NOT EXISTS `Sys_EmailHeadTemplate` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `HtmlContent` TEXT,
  `BodyPlaceholder` TEXT,
  `Bottom` TEXT,
  `CreateUser` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `UpdateUser` INT,
  `UpdateTime` DATETIME,
  `DeleteTime` DATETIME,
  `DeleteUser` INT DEFAULT 0,
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `Sys_EmailTemplate` (
  `TemplateID` INT NOT NULL AUTO_INCREMENT,
  `TemplateCode` VARCHAR(30),
  `TemplateName` VARCHAR(50),
  `Content` TEXT,
  `ContentNoHtml` TEXT,
  `Description` TEXT,
  `CatalogID` INT,
  `StatusFlag` SMALLINT,
  `SystemFlag` TINYINT(1),
  `RelateTemplateID` VARCHAR(50),
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `UpdateTime` DATETIME,
  `UpdateUser` INT,
  `DeleteTime` DATETIME,
  `DeleteUser` INT DEFAULT 0,
  `EmailOrSms` INT,
  `EmailTitle` VARCHAR(500),
  PRIMARY KEY (`TemplateID`)
);
CREATE TABLE IF NOT EXISTS `Sys_EmsTwDictionary` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `ConvergenceCode` VARCHAR(20),
  `ConvergenceName` VARCHAR(100),
  `AreaCode` VARCHAR(100),
  `AreaName` VARCHAR(100),
  `AreaNameStr` VARCHAR(1000),
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `DeleteTime` DATETIME,
  `DeleteUser` INT DEFAULT 0,
  `AreaId` INT,
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `Sys_FinishedAddedServicesSetting` (
  `FinishedID` INT NOT NULL AUTO_INCREMENT,
  `ProductID` INT,
  `WareHouseId` INT,
  `ChannelCode` VARCHAR(20),
  `CountryId` INT,
  `SetProject` TINYINT UNSIGNED,
  `SetValue` TINYINT UNSIGNED,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `DeleteTime` DATETIME,
  `DeleteUser` INT DEFAULT 0,
  PRIMARY KEY (`FinishedID`)
);
CREATE TABLE IF NOT EXISTS `Sys_InsertTrackingConfig` (
  `ChannelCode` VARCHAR(20),
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `DeleteTime` DATETIME,
  `DeleteUser` INT DEFAULT 0,
  `Id` INT NOT NULL AUTO_INCREMENT,
  `InsertTracking` TINYINT(1),
  `InsertTrackingAtBatchChange` TINYINT(1),
  `ProductChannelId` INT,
  `StatusFlag` TINYINT(1),
  `UpdateTime` DATETIME,
  `UpdateUser` INT,
  `WarehouseId` INT,
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `Sys_JdUserConfig` (
  `Id` INT NOT NULL,
  `OrderType` TEXT,
  `VenderId` TEXT,
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `Sys_JobAction` (
  `JobID` BIGINT NOT NULL AUTO_INCREMENT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `ActionType` INT,
  `RelateID` BIGINT,
  `RelateObject` VARCHAR(2000),
  `StatusFlag` SMALLINT,
  `FailureTimes` INT,
  `FailureTime` DATETIME,
  `PlanTime` DATETIME,
  `Message` VARCHAR(500),
  PRIMARY KEY (`JobID`)
);
CREATE TABLE IF NOT EXISTS `Sys_KeyValueCommon` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `KType` TEXT,
  `Key` TEXT,
  `Value` TEXT,
  `Value1` TEXT,
  `Remark` TEXT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CraeteUser` INT,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  `UpdateTime` DATETIME,
  `UpdateUser` INT,
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `sys_LanguageConfig` (
  `ConfigID` INT NOT NULL AUTO_INCREMENT,
  `AppCode` TEXT,
  `ParentCode` TEXT,
  `ElementCode` TEXT,
  `ElementTag` TEXT,
  `ContentChinese` TEXT,
  `ContentEnglish` TEXT,
  `LocationDescription` TEXT,
  `ScopeType` SMALLINT,
  `DeleteUser` INT DEFAULT 0,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  PRIMARY KEY (`ConfigID`)
);
CREATE TABLE IF NOT EXISTS `Sys_LogisticsCompany` (
  `LogisticsID` INT NOT NULL AUTO_INCREMENT,
  `LogisticsName` VARCHAR(50),
  `ContactTel` VARCHAR(50),
  `ContactMan` VARCHAR(50),
  `SellFlag` TINYINT(1),
  `ShortCode` VARCHAR(10),
  `ChannelFlag` TINYINT(1),
  `Remark` VARCHAR(200),
  `SortOrder` INT,
  `StatusFlag` SMALLINT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `UpdateTime` DATETIME,
  `UpdateUser` INT,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  `LogisticsCode` VARCHAR(10),
  `ChannelCode` VARCHAR(50),
  PRIMARY KEY (`LogisticsID`)
);
CREATE TABLE IF NOT EXISTS `Sys_LogisticsPrintConfig` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `ChannelId` INT,
  `ChannelCode` TEXT,
  `LogisticsPrinterCode` TEXT,
  `StatusFlag` TINYINT(1),
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `UpdateTime` DATETIME,
  `UpdateUser` INT,
  `DeleteTime` DATETIME,
  `DeleteUser` INT DEFAULT 0,
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `Sys_LogisticsPrinter` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `CompanyName` TEXT,
  `CompanyCode` TEXT,
  `CreatetTime` DATETIME,
  `CreateUser` INT,
  `UpdateTime` DATETIME,
  `UpdateUser` INT,
  `DeleteTime` DATETIME,
  `DeleteUser` INT DEFAULT 0,
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `Sys_MsgTemp` (
  `ID` BIGINT NOT NULL AUTO_INCREMENT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `UpdateTime` DATETIME,
  PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `Sys_Platform` (
  `ID` INT NOT NULL AUTO_INCREMENT,
  `PlatformName` VARCHAR(50),
  `PlatformCode` VARCHAR(50),
  `PlatformToken` CHAR(36),
  `CreateUser` INT,
  `CreateDate` DATETIME,
  `UpdateUser` INT,
  `UpdateDate` DATETIME,
  `DeleteUser` INT DEFAULT 0,
  `DeleteDate` DATETIME,
  PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `Sys_PortExpress` (
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `DeleteTime` DATETIME,
  `DeleteUser` INT DEFAULT 0,
  `ExpressID` INT,
  `ID` INT NOT NULL AUTO_INCREMENT,
  `LogisticsID` INT,
  `Name` VARCHAR(200),
  `PortID` INT,
  `Remark` VARCHAR(500),
  PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `Sys_PrintConfigInfo` (
  `ID` INT NOT NULL AUTO_INCREMENT,
  `AppKey` VARCHAR(50),
  `TextVlaue` VARCHAR(100),
  `IsInvalid` TINYINT(1),
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `Sys_ProductInfo` (
  `CompositionImageUrl` TEXT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `DeleteTime` DATETIME,
  `DeleteUser` INT DEFAULT 0,
  `Id` INT NOT NULL AUTO_INCREMENT,
  `PlaceOfOrigin` VARCHAR(500),
  `ProductRemark` VARCHAR(500),
  `ProductUrl` VARCHAR(500),
  `SalePlatform` VARCHAR(500),
  `SpecOfInside` VARCHAR(50),
  `SpecOfInsideUnit` VARCHAR(20),
  `SpecUnit` VARCHAR(10),
  `SpecValue` VARCHAR(100),
  `TransportFormItemID` BIGINT,
  `TransportFormMstID` BIGINT,
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `Sys_RushRewardsConfig` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `SystemCode` VARCHAR(4000),
  `Name` VARCHAR(50),
  `Rate` DECIMAL(18,4),
  `StratTime` DATETIME,
  `EndTime` DATETIME,
  `StatusFlag` INT,
  `Remark` VARCHAR(500),
  `CreateUser` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `Sys_ServiceMarginConfig` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `ServiceCode` VARCHAR(50),
  `ServiceName` VARCHAR(50),
  `ServiceAmount` DECIMAL(18,4),
  `Remark` VARCHAR(500),
  `CreateUser` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `Sys_SiteAd` (
  `AdID` INT NOT NULL AUTO_INCREMENT,
  `ADCode` VARCHAR(15),
  `ADName` VARCHAR(50),
  `AdParentID` INT,
  `AdType` SMALLINT,
  `FileName` VARCHAR(50),
  `FileWidth` INT,
  `FileHeight` INT,
  `ADUrl` VARCHAR(100),
  `FileAlt` VARCHAR(50),
  `BeginTime` DATETIME,
  `EndTime` DATETIME,
  `Remarks` VARCHAR(100),
  `SortOrder` INT,
  `StatusFlag` SMALLINT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `UpdateTime` DATETIME,
  `UpdateUser` INT,
  `DeleteTime` DATETIME,
  `DeleteUser` INT DEFAULT 0,
  PRIMARY KEY (`AdID`)
);
CREATE TABLE IF NOT EXISTS `Sys_SiteLinks` (
  `LinkID` INT NOT NULL AUTO_INCREMENT,
  `SiteName` VARCHAR(30),
  `Logo` TEXT,
  `Url` VARCHAR(150),
  `Hits` BIGINT,
  `StatusFlag` SMALLINT,
  `SortOrder` INT,
  `LinkType` SMALLINT,
  `DeleteTime` DATETIME,
  `DeleteUser` INT DEFAULT 0,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `UpdateTime` DATETIME,
  `UpdateUser` INT,
  `Info` VARCHAR(50),
  `Recommended` TINYINT(1),
  `EMail` VARCHAR(30),
  PRIMARY KEY (`LinkID`)
);
CREATE TABLE IF NOT EXISTS `Sys_SiteTag` (
  `TagID` INT NOT NULL AUTO_INCREMENT,
  `TagName` VARCHAR(20),
  `TypeID` SMALLINT,
  `Hits` INT,
  `SortOrder` INT,
  `StatusFlag` SMALLINT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `UpdateTime` DATETIME,
  `UpdateUser` INT,
  `DeleteTime` DATETIME,
  `DeleteUser` INT DEFAULT 0,
  PRIMARY KEY (`TagID`)
);
CREATE TABLE IF NOT EXISTS `Sys_SiteTitle` (
  `TitleID` INT NOT NULL AUTO_INCREMENT,
  `TitleName` VARCHAR(30),
  `TitleCode` VARCHAR(20),
  `PageTitle` VARCHAR(150),
  `PageKeyWords` VARCHAR(250),
  `PageDescription` VARCHAR(250),
  `StatusFlag` SMALLINT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `UpdateTime` DATETIME,
  `UpdateUser` INT,
  `DeleteTime` DATETIME,
  `DeleteUser` INT DEFAULT 0,
  PRIMARY KEY (`TitleID`)
);
CREATE TABLE IF NOT EXISTS `SYS_SystemUser` (
  `User_ID` INT NOT NULL AUTO_INCREMENT,
  `User_LoginName` VARCHAR(20),
  `User_Password` VARCHAR(20),
  `User_Name` VARCHAR(20),
  `SC_ID` INT,
  `User_CreateTime` DATETIME,
  PRIMARY KEY (`User_ID`)
);
CREATE TABLE IF NOT EXISTS `Sys_TakeSelfMobileSMS` (
  `ID` INT NOT NULL AUTO_INCREMENT,
  `TakeSelfHouseID` INT,
  `CountryID` INT,
  `TemplateCode` TEXT,
  `StatusFlag` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `UpdateTime` DATETIME,
  `UpdateUser` INT,
  `DeleteTime` DATETIME,
  `DeleteUser` INT DEFAULT 0,
  `SmsType` INT,
  `SmsNewType` TEXT,
  PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `Sys_ThirdDeliveryInterfaceConfig` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `LogisticCompanyId` INT,
  `InterfaceCode` VARCHAR(10),
  `InterfaceName` VARCHAR(200),
  `AccountId` VARCHAR(100),
  `Password` VARCHAR(100),
  `KeyCode` VARCHAR(100),
  `Token` VARCHAR(100),
  `GetDeliveryCodeUrl` VARCHAR(1000),
  `GetDeliverySingleUrl` VARCHAR(1000),
  `GetBatchDeliveryCodeUrl` VARCHAR(1000),
  `PayType` VARCHAR(100),
  `PayTypeName` VARCHAR(100),
  `PayAccount` VARCHAR(100),
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `UpdateTime` DATETIME,
  `UpdateUser` INT,
  `DeleteTime` DATETIME,
  `DeleteUser` INT DEFAULT 0,
  `ExpressCompanyCode` VARCHAR(20),
  `CallbackKey` VARCHAR(100),
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `Sys_ThirdDeliverySenderInfo` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `ThirdDeliveryInterfaceConfigId` INT,
  `UserCode` VARCHAR(20),
  `SenderAddressInfo` VARCHAR(500),
  `SenderTel` VARCHAR(40),
  `SenderMobile` VARCHAR(40),
  `SenderName` VARCHAR(100),
  `SenderCompany` VARCHAR(200),
  `SenderCode` VARCHAR(50),
  `ExpressType` VARCHAR(100),
  `ExpressTypeName` VARCHAR(100),
  `StatusFlag` TINYINT(1),
  `Shippercode` VARCHAR(20),
  `Country` VARCHAR(50),
  `Province` VARCHAR(50),
  `City` VARCHAR(50),
  `County` VARCHAR(50),
  `PostCode` VARCHAR(20),
  `IsDefault` TINYINT(1),
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `UpdateTime` DATETIME,
  `UpdateUser` INT,
  `DeleteTime` DATETIME,
  `DeleteUser` INT DEFAULT 0,
  `DeparturePort` VARCHAR(100),
  `ExpressCompanyCode` VARCHAR(50),
  `ChannelCode` VARCHAR(10),
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `Sys_TrackingDictionary` (
  `ID` INT NOT NULL AUTO_INCREMENT,
  `TrackingCode` VARCHAR(70),
  `TrakingLocation` VARCHAR(40),
  `TrackingContent` VARCHAR(200),
  `Remark` VARCHAR(500),
  `CreateUser` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `Sys_TrackingWhiteList` (
  `ID` INT NOT NULL AUTO_INCREMENT,
  `TrackingCompany` TEXT,
  `KeyWords` TEXT,
  `SignCode` TEXT,
  `StatusFlag` INT,
  `Remark` TEXT,
  `CreateUser` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `Sys_TransportConfigAttr` (
  `JobID` INT NOT NULL AUTO_INCREMENT,
  `ChannelCode` TEXT,
  `WarehouseId` INT,
  `ProductId` INT,
  `AttrKey` TEXT,
  `AttrValue` TEXT,
  `Id` INT AS (`JobID`) VIRTUAL,
  PRIMARY KEY (`JobID`)
);
CREATE TABLE IF NOT EXISTS `Sys_UnitType` (
  `UnitID` VARCHAR(10) NOT NULL,
  `UnitName` VARCHAR(10),
  `IsEnable` TINYINT(1),
  `CreateUser` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `UpdateUser` INT,
  `UpdateTime` DATETIME,
  `Orders` INT,
  PRIMARY KEY (`UnitID`)
);
CREATE TABLE IF NOT EXISTS `Sys_UPCInfo` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `CategoryId` INT,
  `CategoryName` VARCHAR(500),
  `ProductName` VARCHAR(500),
  `ProductEName` VARCHAR(500),
  `UPCCode` VARCHAR(100),
  `ApprovalStatus` TINYINT(1),
  `UnitPrice` DECIMAL(18,4),
  `Brand` VARCHAR(500),
  `Spec` VARCHAR(50),
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  `UpdateTime` DATETIME,
  `UpdateUser` INT,
  `NetWeight` DECIMAL(18,4),
  `Composition` VARCHAR(200),
  `ImageUrl` TEXT,
  `CurrencyEnum` INT,
  `ProductJPName` VARCHAR(500),
  `PlaceOfOrigin` VARCHAR(1000),
  `SalePlatform` VARCHAR(1000),
  `ProductURL` VARCHAR(1000),
  `SpecOfInside` VARCHAR(50),
  `SpecOfInsideUnit` VARCHAR(20),
  `ProductQuantity` INT,
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `Sys_UserAndRole` (
  `ID` INT NOT NULL AUTO_INCREMENT,
  `UserId` INT,
  `UserCode` VARCHAR(12),
  `RoleName` VARCHAR(50),
  `RoleCode` VARCHAR(12),
  `CreateUser` INT,
  `CreateDate` DATETIME,
  `UpdateUser` INT,
  `UpdateDate` DATETIME,
  `DeleteUser` INT DEFAULT 0,
  `DeleteDate` DATETIME,
  PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `Sys_VerifyDirectory` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `StatusFlag` INT,
  `VerifyType` VARCHAR(50),
  `VerifyFromType` VARCHAR(50),
  `VerifyData` VARCHAR(100),
  `ResultData` TEXT,
  `VerifyTime` DATETIME,
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `Sys_Warehouse` (
  `WarehouseID` INT NOT NULL AUTO_INCREMENT,
  `WarehouseName` VARCHAR(100),
  `WarehouseCode` VARCHAR(50),
  `AddressInfo` VARCHAR(100),
  `AddressInfo2` VARCHAR(100),
  `AreaID` INT,
  `AreaIDPath` VARCHAR(50),
  `AreaNamePath` VARCHAR(100),
  `PostCode` VARCHAR(15),
  `Tel` VARCHAR(20),
  `Mobile` VARCHAR(20),
  `DefaultFlag` TINYINT(1),
  `SortOrder` INT,
  `CityCode` VARCHAR(3),
  `LengthUnit` INT,
  `WeightUnit` INT,
  `StatusFlag` SMALLINT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `UpdateTime` DATETIME,
  `UpdateUser` INT,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  PRIMARY KEY (`WarehouseID`)
);
CREATE TABLE IF NOT EXISTS `Sys_WarehouseCodeMapping` (
  `WCMappingID` BIGINT NOT NULL AUTO_INCREMENT,
  `platformID` INT,
  `FromCode` VARCHAR(25),
  `ToCode` VARCHAR(25),
  `ToID` INT,
  `CreateUser` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  PRIMARY KEY (`WCMappingID`)
);
CREATE TABLE IF NOT EXISTS `Sys_WeightUnitConverter` (
  `ID` INT NOT NULL AUTO_INCREMENT,
  `FromUnitID` INT,
  `ToUnitID` INT,
  `ToValue` DECIMAL(18,4),
  `Remark` VARCHAR(400),
  PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `Sys_WeightUnitType` (
  `WeightUnitID` INT NOT NULL,
  `WeightUnitName` VARCHAR(200),
  `Remark` VARCHAR(400),
  `WeightUnitCode` VARCHAR(10),
  PRIMARY KEY (`WeightUnitID`)
);
CREATE TABLE IF NOT EXISTS `TBD_EventLog` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `EventType` TEXT,
  `TaobaoLogisticsId` TEXT,
  `Remark` TEXT,
  `UserId` INT,
  `EventTime` DATETIME,
  `CreateUser` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `TBD_ExtensionDataAttr` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `TaobaoLogisticsId` TEXT,
  `ItemId` BIGINT,
  `UserId` INT,
  `AttrKey` TEXT,
  `AttrValue` TEXT,
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `TR_AdditionalFeePDS` (
  `ID` INT NOT NULL AUTO_INCREMENT,
  `TransportOrderID` INT,
  `TransportOrderCode` TEXT,
  `UserID` INT,
  `CreateDataTime` DATETIME,
  PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `Tr_AddServiceData` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `UserID` INT,
  `ServiceId` INT,
  `ServiceConfigId` INT,
  `ServiceType` INT,
  `DataId` INT,
  `ServiceRemarks` VARCHAR(500),
  `IsFinish` TINYINT(1),
  `ActionTime` DATETIME,
  `ActionUser` INT,
  `ActionRemarks` VARCHAR(500),
  `CreateUser` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `TR_AgentNumberSingleConfig` (
  `ID` INT NOT NULL AUTO_INCREMENT,
  `UserCode` VARCHAR(20),
  `CountryOfDestination` VARCHAR(20),
  `ExpressCompanyCode` VARCHAR(20),
  `NumberTableInterface` VARCHAR(200),
  `Declared` DECIMAL(18,4),
  `Insurance` TINYINT(1),
  `WeightRange` DECIMAL(18,4),
  `WarehouseID` INT,
  `ChannelID` INT,
  `SingleNoType` VARCHAR(20),
  `ISThemRoughly` TINYINT(1),
  `FromTableOrInterface` VARCHAR(200),
  `Remark` VARCHAR(50),
  `CreateUser` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `ISEnable` TINYINT(1),
  `ISNoOrIntertface` VARCHAR(1),
  `IsDefault` INT,
  `MemCategeory` INT,
  `ChannelCode` VARCHAR(10),
  `WeightRangeMin` DECIMAL(18,4),
  `GetClearanceNumberType` VARCHAR(50),
  `ClearanceCompanyCode` VARCHAR(50),
  `ClearanceNumFromTableOrInterface` VARCHAR(50),
  PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `Tr_AliSkuConfig` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `SkuId` TEXT,
  `CategoryName` TEXT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `Tr_AndroidPDAConfig` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `AddressID` INT,
  `ProductID` INT,
  `ReturnID` VARCHAR(10),
  `ReturnMessage` VARCHAR(50),
  `CreateUser` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  `DESTCountryID` INT,
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `TR_AvoidForecastConfig` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `WareHoseId` INT,
  `DESTCountryID` INT,
  `ChannelId` INT,
  `Remark` TEXT,
  `CreateUser` INT,
  `CreateDate` DATETIME,
  `DeleteUser` INT DEFAULT 0,
  `DeleteDate` DATETIME,
  `CarryPort` INT,
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `Tr_ChannelCategoryLimit` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `ConfigId` INT,
  `IsInclude` TINYINT(1),
  `CategoryId` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `DeleteTime` DATETIME,
  `DeleteUser` INT DEFAULT 0,
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `Tr_ChannelProvinceLimit` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `ConfigId` INT,
  `IsInclude` TINYINT(1),
  `CountryId` INT,
  `ProvinceId` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `DeleteTime` DATETIME,
  `DeleteUser` INT DEFAULT 0,
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `TR_CreateOrder` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `ecCompanyId` TEXT,
  `logisticProviderID` TEXT,
  `customerId` TEXT,
  `siteName` TEXT,
  `txLogisticID` TEXT,
  `tradeNo` TEXT,
  `mailNo` TEXT,
  `orderType` INT,
  `serviceType` BIGINT,
  `sendStartTime` DATETIME,
  `sendEndTime` DATETIME,
  `goodsValue` BIGINT,
  `itemsValue` BIGINT,
  `special` INT,
  `remark` TEXT,
  `totalServiceFee` BIGINT,
  `buyServiceFee` BIGINT,
  `codSplitFee` BIGINT,
  `status` TEXT,
  `ErrorCount` INT,
  `ToXml` TEXT,
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `Tr_CustomerSpecifyDelivery` (
  `ID` INT NOT NULL AUTO_INCREMENT,
  `UserCode` TEXT,
  `WarehouseID` INT,
  `ProductID` BIGINT,
  `ExpressCompanyCode` TEXT,
  `Remark` TEXT,
  `IsCustoms` TEXT,
  `IsCustomerpickup` TINYINT(1),
  `IsPrintAgain` TINYINT(1),
  `IsWeigh` TINYINT(1),
  `CreateUser` INT,
  `CreateDate` DATETIME,
  `UpdateUser` INT,
  `UpdateDate` DATETIME,
  `DeleteUser` INT DEFAULT 0,
  `DeleteDate` DATETIME,
  `IsIPP` TINYINT(1),
  `IsSingle` TINYINT(1),
  `DeclaredValue` DECIMAL(18,4),
  `UserID` INT,
  `TheOperator` TEXT,
  PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `Tr_CustomsClearanceAttr` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `TransportOrderID` BIGINT,
  `ClearanceNumber` VARCHAR(50),
  `ClearanceCompanyCode` VARCHAR(50),
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `Tr_DataSyncOrder` (
  `ID` BIGINT NOT NULL AUTO_INCREMENT,
  `TransportFormMstID` BIGINT,
  `OSDeliveryCode` VARCHAR(40),
  `TransportClaimID` BIGINT,
  `DeliveryCode` VARCHAR(40),
  `TransportOrderID` BIGINT,
  `TransportOrderCode` VARCHAR(14),
  `LogisticsTransferMstID` INT,
  `LogisticsTransferMstCode` VARCHAR(50),
  `LogisticsTransferDtlID` INT,
  `LogisticsTransferDtlCode` VARCHAR(50),
  `DomesticDeliveryID` INT,
  `DomesticDeliveryCode` VARCHAR(40),
  `ExtenalOrderCode` VARCHAR(50),
  `SiteCode` VARCHAR(30),
  `CreateUser` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `UpdateUser` INT,
  `UpdateTime` DATETIME,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `TR_EbayDataSource` (
  `EID` BIGINT NOT NULL AUTO_INCREMENT,
  `ContainerNumber` VARCHAR(100),
  `OrderNumber` VARCHAR(100),
  `TrackingNumber` VARCHAR(100),
  `ConsigneeName` VARCHAR(50),
  `Province` VARCHAR(50),
  `City` VARCHAR(50),
  `ZipCode` VARCHAR(50),
  `Address` VARCHAR(200),
  `ItemSku` VARCHAR(50),
  `ItemQuantity` INT,
  `UnitPrice` DECIMAL(18,4),
  `Currency` VARCHAR(50),
  `TotalValue` DECIMAL(18,4),
  `HSCode` VARCHAR(50),
  `ProductDescription` VARCHAR(400),
  `ConsigneePhone` VARCHAR(50),
  `ConsigneeIDNumber` VARCHAR(50),
  `ConsigneeEmail` VARCHAR(50),
  `StatusFlag` SMALLINT,
  `Temp1` VARCHAR(50),
  `Temp2` VARCHAR(50),
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `Weight` VARCHAR(10),
  `BatchNumber` VARCHAR(100),
  `ItemUrl` VARCHAR(500),
  `WareHouseID` INT,
  `ClearanceCode` VARCHAR(50),
  `PlatformCode` VARCHAR(50),
  `Consignor` VARCHAR(100),
  `TransferToSelfPickup` TINYINT(1),
  `ConsigneeDistrict` VARCHAR(50),
  `ItemWebsite` VARCHAR(150),
  `ItemSpecificationValue` DECIMAL(18,4),
  `ItemSpecificationUnit` VARCHAR(30),
  `ItemBrand` VARCHAR(50),
  `DeliveryType` VARCHAR(50),
  `CountryName` VARCHAR(50),
  `OriginCountry` VARCHAR(10),
  PRIMARY KEY (`EID`)
);
CREATE TABLE IF NOT EXISTS `TR_EbayOrderCheck` (
  `OrderID` BIGINT NOT NULL AUTO_INCREMENT,
  `OrderNo` VARCHAR(100),
  `PackageNumber` VARCHAR(100),
  `ParcelTrackingNumber` VARCHAR(100),
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `UpdateTime` DATETIME,
  `Status` INT,
  `Email` VARCHAR(100),
  `AddressId` INT,
  `CheckUser` INT,
  `ReceiveTime` DATETIME,
  `InfoSource` INT,
  `BatchNumber` VARCHAR(100),
  `IdentityCard` VARCHAR(20),
  `Phone` VARCHAR(20),
  `BatchUpdateTag` VARCHAR(1),
  `IsUpdatePro` INT,
  `WareHouseID` INT,
  `ClearanceCode` VARCHAR(50),
  `PlatformCode` VARCHAR(50),
  PRIMARY KEY (`OrderID`)
);
CREATE TABLE IF NOT EXISTS `Tr_FreePostageInfo` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `DeliveryCode` VARCHAR(50),
  `ShipNo` VARCHAR(100),
  `ShipData` VARCHAR(50),
  `FirstName` VARCHAR(50),
  `LastName` VARCHAR(50),
  `ShipToAddress1` VARCHAR(200),
  `ShipToAddress2` VARCHAR(200),
  `StatusFlag` INT,
  `Remark` VARCHAR(500),
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `UpdateTime` DATETIME,
  `FileUploadTime` DATETIME,
  `UploadFileName` VARCHAR(200),
  `FileRowNum` INT,
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `TR_GoodsWareHouse` (
  `LowValueTaxNo` TEXT,
  `HeightValueTaxNo` TEXT,
  `DefinedValue` DECIMAL(18,4),
  `TaxPaidPrice` DECIMAL(18,4),
  `TaxPaidPriceBegin` DECIMAL(18,4),
  `TaxPaidPriceEnd` DECIMAL(18,4),
  `CalculateValue` DECIMAL(18,4),
  `Id` INT NOT NULL AUTO_INCREMENT,
  `OldUserCode` TEXT,
  `UserCode` TEXT,
  `ProductSkuCode` TEXT,
  `CatalogCode` TEXT,
  `TaxNo` TEXT,
  `ProductName` TEXT,
  `ProductEnName` TEXT,
  `ApplyName` TEXT,
  `ApplyEnName` TEXT,
  `ChineseBrand` TEXT,
  `EnglishBrand` TEXT,
  `Type` TEXT,
  `TypeUnit` TEXT,
  `ProductUnitPrice` DECIMAL(18,4),
  `Currency` TEXT,
  `LimitRate` DECIMAL(18,4),
  `NetWeight` DECIMAL(18,4),
  `GrossWeight` DECIMAL(18,4),
  `OriginCountry` TEXT,
  `Composition` TEXT,
  `CheckStatus` INT,
  `CheckUser` INT,
  `CheckTime` DATETIME,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `UpdateTime` DATETIME,
  `UpdateUser` INT,
  `DeleteTime` DATETIME,
  `DeleteUser` INT DEFAULT 0,
  `IsApplyByLevel` INT,
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `TR_IPPTakePointConfig` (
  `ID` INT NOT NULL AUTO_INCREMENT,
  `TakePointID` INT,
  `Status` TINYINT(1),
  `CreateID` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `ModifyID` INT,
  `ModifyTime` DATETIME,
  `Remark` VARCHAR(100),
  `TakePointName` VARCHAR(100),
  PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `TR_Job_LogisticsTrack` (
  `LogisticsTrackID` BIGINT NOT NULL AUTO_INCREMENT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `ActionType` INT,
  `RelateID` BIGINT,
  `RelateObject` TEXT,
  `SendFlag` SMALLINT,
  `FailureTimes` INT,
  `FailureTime` DATETIME,
  `TradeOrderID` BIGINT,
  `TaobaoLogisticsID` VARCHAR(50),
  `PlanTime` DATETIME,
  `OrderFrom` SMALLINT,
  PRIMARY KEY (`LogisticsTrackID`)
);
CREATE TABLE IF NOT EXISTS `TR_KuaiDi100Subscription` (
  `ID` INT NOT NULL AUTO_INCREMENT,
  `OrderCode` TEXT,
  `TrackingCode` TEXT,
  `StatusFlag` INT,
  `CreateUser` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `TR_LableTable` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `OrderCode` TEXT,
  `OrderCodeNew` TEXT,
  `Sign` TEXT,
  `RequestContent` TEXT,
  `ResponseContent` TEXT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `Tr_MessageQueue` (
  `LogID` BIGINT NOT NULL AUTO_INCREMENT,
  `LogType` SMALLINT,
  `PlatFormCode` VARCHAR(50),
  `EventType` VARCHAR(500),
  `EventTime` DATETIME,
  `EventContent` TEXT,
  `SucessFlag` SMALLINT,
  `ActionTimes` SMALLINT,
  `MaxTimes` SMALLINT,
  `Exception` TEXT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `UpdateTime` DATETIME,
  PRIMARY KEY (`LogID`)
);
CREATE TABLE IF NOT EXISTS `TR_OperateTime` (
  `ID` BIGINT NOT NULL,
  `TransportMstID` BIGINT,
  `CollectionTime` DATETIME,
  `WarehousingTime` DATETIME,
  `PaymentTime` DATETIME,
  `CheckTime` DATETIME,
  `ListingTime` DATETIME,
  `OffShelfTime` DATETIME,
  `DeliveryTime` DATETIME,
  `UpdateTime` DATETIME,
  `IsRepeat` INT,
  `CreateUser` INT,
  `UserCode` VARCHAR(50),
  `RepeatTime` DATETIME,
  `OperateStatus` INT,
  `SpitTime` DATETIME,
  `MergeTime` DATETIME,
  `BaggingTime` DATETIME,
  `IsAbnormals` INT,
  `AbnormalsTime` DATETIME,
  `WarehouseID` INT,
  `CountryID` INT,
  `ProductChannelID` INT,
  `ChannelCode` TEXT,
  `TakeOffTime` DATETIME,
  `LandTime` DATETIME,
  `CompletedTime` DATETIME,
  `IsClaim` INT,
  PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `Tr_OptionalExpress` (
  `Id` INT NOT NULL,
  `ExpressCode` VARCHAR(30),
  `Provice` VARCHAR(50),
  `City` VARCHAR(50),
  `District` VARCHAR(50),
  `MinWeight` DOUBLE,
  `MaxWeight` DOUBLE,
  `MinCircumference` DOUBLE,
  `MaxCircumference` DOUBLE,
  `MinLongestSide` DOUBLE,
  `MaxLongestSide` DOUBLE,
  `MinVolume` DOUBLE,
  `MaxVolume` DOUBLE,
  `IsEnabled` TINYINT(1),
  `EffectiveDateStart` DATETIME,
  `EffectiveDateEnd` DATETIME,
  `ReplaceExpressCode` VARCHAR(30),
  `IsDefault` TINYINT(1),
  `CreatUser` INT,
  `CreatDate` DATETIME,
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `TR_OrderRushDebt` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `UserID` INT,
  `UserCode` VARCHAR(10),
  `TransportOrderID` BIGINT,
  `TransportOrderCode` VARCHAR(50),
  `Amount` DECIMAL(18,4),
  `Remark` VARCHAR(500),
  `CreateUser` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `TR_OrderRushRewardsData` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `RushConfigID` INT,
  `UserID` INT,
  `UserCode` VARCHAR(10),
  `TransportOrderID` BIGINT,
  `TransportOrderCode` VARCHAR(50),
  `Rate` DECIMAL(18,4),
  `IsGet` TINYINT(1),
  `ActionTime` DATETIME,
  `Remark` VARCHAR(500),
  `CreateUser` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `Tr_PackageStoreageManager` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `OrderNo` VARCHAR(50),
  `WarehouseId` INT,
  `TransportFromMstId` BIGINT,
  `TransportOrderId` BIGINT,
  `ProductChannelId` INT,
  `ChannelCode` VARCHAR(20),
  `UserCode` VARCHAR(20),
  `StoreageLocation` VARCHAR(50),
  `PutonShelvesDate` DATETIME,
  `PutonShelvesUser` INT,
  `PutoffShelvesDate` DATETIME,
  `PutoffShelvesUser` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `DeleteTime` DATETIME,
  `DeleteUser` INT DEFAULT 0,
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `Tr_PackageVerify` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `PackageNo` VARCHAR(200),
  `VerifyResult` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `UpdateTime` DATETIME,
  `UpdateUser` INT,
  `DeleteTime` DATETIME,
  `DeleteUser` INT DEFAULT 0,
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `Tr_PackageVerifyDetail` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `PackageVerifyId` INT,
  `TransportOrderCode` VARCHAR(50),
  `DomesticDeliveryCode` VARCHAR(50),
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `UpdateTime` DATETIME,
  `UpdateUser` INT,
  `DeleteTime` DATETIME,
  `DeleteUser` INT DEFAULT 0,
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `Tr_PrintShipperCompanyConfig` (
  `ID` INT NOT NULL AUTO_INCREMENT,
  `UserCode` VARCHAR(20),
  `ShipperCompany` VARCHAR(100),
  `ContactTel` VARCHAR(20),
  `IsEnabled` TINYINT(1),
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUserID` INT,
  `Remark` VARCHAR(50),
  `ContactAddress` VARCHAR(100),
  PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `TR_PrintTemplateSeting` (
  `ID` INT NOT NULL AUTO_INCREMENT,
  `ExpressCompanyCode` VARCHAR(20),
  `WaybillTemplateName` VARCHAR(30),
  `WaybillParams` VARCHAR(1000),
  `PrintWaybillCount` INT,
  `PrintInvoice` TINYINT(1),
  `InvoiceTemplateName` VARCHAR(30),
  `InvoiceParams` VARCHAR(1000),
  `PrintInvoiceCount` INT,
  `ISEnable` TINYINT(1),
  `CreateUser` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `Remark` VARCHAR(50),
  PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `TR_ProductInfoExt` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `TransportOrderCode` VARCHAR(40),
  `TransportFormItemID` BIGINT,
  `DeclarePrice` DECIMAL(18,4),
  `TaxCode` VARCHAR(50),
  `ProductName` VARCHAR(1000),
  `Brand` VARCHAR(500),
  `Quantity` DECIMAL(18,4),
  `Unit` VARCHAR(10),
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `TR_ReceiptToDESTCountryConfig` (
  `ID` INT NOT NULL AUTO_INCREMENT,
  `ReceiptCountryID` INT,
  `DestinationCountryID` INT,
  `CreateUser` INT,
  `CreateDate` DATETIME,
  `DeleteUser` INT DEFAULT 0,
  `DeleteDate` DATETIME,
  `UpdateUser` INT,
  `UpdateDate` DATETIME,
  `PhoneVerify` TINYINT(1),
  `EmailVerify` TINYINT(1),
  `VipDiscountNeedPhoneVerify` TINYINT(1),
  `VipDiscountNeedEmailVerify` TINYINT(1),
  `VipDiscountNeedTrueName` TINYINT(1),
  PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `Tr_ReturnedOrderRecord` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `TransportOrderCode` VARCHAR(14),
  `NewTransportOrderCode` VARCHAR(14),
  `NewOSDeliveryCode` VARCHAR(40),
  `DomesticDeliveryCode` VARCHAR(50),
  `WarehouseId` INT,
  `PayFlag` INT,
  `OrderStatusFlag` INT,
  `ReturnedType` VARCHAR(10),
  `CustomsMoney` DECIMAL(18,4),
  `TelvovelMoney` DECIMAL(18,4),
  `TotalMoney` DECIMAL(18,4),
  `CreateUser` INT,
  `UpdateUser` INT,
  `DeleteUser` INT DEFAULT 0,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `UpdateTime` DATETIME,
  `DeleteTime` DATETIME,
  `GivingUpTime` DATETIME,
  `GivingUpUser` INT,
  `GivingUpType` INT,
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `TR_SaveUseLogistics` (
  `ID` INT NOT NULL AUTO_INCREMENT,
  `DicParam` VARCHAR(500),
  `OSDeliveryCode` VARCHAR(50),
  `LogisticsCode` VARCHAR(50),
  `LogisticsCompany` VARCHAR(50),
  `SysPlatform` VARCHAR(50),
  `IsUse` TINYINT(1),
  `UseTime` DATETIME,
  `CreateUser` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `AgianTime` DATETIME,
  `AgianUser` INT,
  `AgianCount` INT,
  PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `TR_SenderDetail` (
  `TmallSenderID` BIGINT NOT NULL AUTO_INCREMENT,
  `WangwangId` VARCHAR(20),
  `Name` VARCHAR(20),
  `Phone` VARCHAR(20),
  `Mobile` VARCHAR(15),
  `Email` VARCHAR(50),
  `Country` VARCHAR(20),
  `Province` VARCHAR(50),
  `City` VARCHAR(50),
  `District` VARCHAR(50),
  `StreetAddress` VARCHAR(600),
  `ZipCode` VARCHAR(10),
  `CreateUser` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  `TransportFormMstID` BIGINT,
  `CompanyName` VARCHAR(100),
  `EffectiveTime` DATETIME,
  `SenderType` INT,
  `FromType` INT,
  `TemplatePath` VARCHAR(500),
  PRIMARY KEY (`TmallSenderID`)
);
CREATE TABLE IF NOT EXISTS `TR_SenderRelation` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `TransportOrderCode` VARCHAR(40),
  `TableName` VARCHAR(40),
  `FId` BIGINT,
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `TR_TakeSelfBackDate` (
  `ID` INT NOT NULL AUTO_INCREMENT,
  `TakeSelfVhouseID` INT,
  `BackDateType` INT,
  `BackDate` VARCHAR(30),
  `StatusFlag` TINYINT(1),
  `CreateUser` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `TR_TakeSelfUser` (
  `ID` INT NOT NULL AUTO_INCREMENT,
  `UserName` VARCHAR(10),
  `Mobile` VARCHAR(20),
  `MolbileOwnership` INT,
  `IsDefault` TINYINT(1),
  `CreateUser` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `TR_TakeSelfWhouse` (
  `ID` INT NOT NULL AUTO_INCREMENT,
  `TakeSelfAddressID` INT,
  `Name` VARCHAR(50),
  `Address` VARCHAR(150),
  `Tel` VARCHAR(50),
  `ProductChannelID` VARCHAR(200),
  `FreeDays` INT,
  `MaxWeight` DECIMAL(18,4),
  `WeightUnit` INT,
  `MaxVolume` VARCHAR(200),
  `VolumeUnit` INT,
  `TimeOutFee` DECIMAL(18,4),
  `StatusFlag` TINYINT(1),
  `Attention` VARCHAR(500),
  `WorkTimeExplain` VARCHAR(500),
  `CreateUser` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  `SortOrder` INT,
  `BeginTime` DATETIME,
  `EndTime` DATETIME,
  `OwnerCountry` INT,
  `MaxStorageNumber` INT,
  `SafetyThreshold` INT,
  `ShortCode` VARCHAR(10),
  `SelfWhouseType` INT,
  `Country` INT,
  `Province` INT,
  `City` INT,
  `District` INT,
  PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `TR_TBD_EventLog` (
  `LogID` BIGINT NOT NULL AUTO_INCREMENT,
  `LogType` SMALLINT,
  `EventType` VARCHAR(100),
  `EventTime` DATETIME,
  `EventContent` TEXT,
  `TradeOrderId` VARCHAR(20),
  `SuccessFlag` SMALLINT,
  `ActionTimes` INT,
  `ActionTime` DATETIME,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `EventParam` VARCHAR(250),
  `SignFlag` TINYINT(1),
  `Exception` VARCHAR(500),
  PRIMARY KEY (`LogID`)
);
CREATE TABLE IF NOT EXISTS `TR_TBD_TradeOrderDtl` (
  `TradeOrderDtlID` BIGINT NOT NULL AUTO_INCREMENT,
  `ItemID` BIGINT,
  `TradeOrderID` BIGINT,
  `ItemName` VARCHAR(128),
  `ItemCategory` VARCHAR(128),
  `ItemUnitPrice` DECIMAL(18,4),
  `ItemQuantity` INT,
  `ItemRemark` VARCHAR(128),
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `FeeType` SMALLINT,
  `DeliveryCode` VARCHAR(40),
  PRIMARY KEY (`TradeOrderDtlID`)
);
CREATE TABLE IF NOT EXISTS `TR_TBD_TradeOrderLogistic` (
  `TradeOrderLogisticID` BIGINT NOT NULL AUTO_INCREMENT,
  `TradeOrderID` BIGINT,
  `TaobaoLogisticsID` TEXT,
  `SegmentCode` TEXT,
  `DeliveryID` INT,
  `DeliveryShortCode` TEXT,
  `DeliveryCode` TEXT,
  `ItemsIncluded` TEXT,
  `SenderCode` TEXT,
  `SenderName` TEXT,
  `SenderPhone` TEXT,
  `SenderMobile` TEXT,
  `SenderEmail` TEXT,
  `SenderProvince` TEXT,
  `SenderCity` TEXT,
  `SenderStreetAddress` VARCHAR(250),
  `SenderZipCode` TEXT,
  `SenderWangwangID` TEXT,
  `ReceiverCode` TEXT,
  `ReceiverName` TEXT,
  `ReceiverPhone` TEXT,
  `ReceiverMobile` TEXT,
  `ReceiverEmail` TEXT,
  `ReceiverCountry` TEXT,
  `ReceiverProvince` TEXT,
  `ReceiverCity` TEXT,
  `ReceiverStreetAddress` VARCHAR(250),
  `ReceiverZipCode` TEXT,
  `ReceiverWangwangID` VARCHAR(64),
  `DeleteFlag` TINYINT(1),
  `StatusFlag` SMALLINT,
  PRIMARY KEY (`TradeOrderLogisticID`)
);
CREATE TABLE IF NOT EXISTS `TR_TBD_TradeOrderMst` (
  `TradeOrderID` BIGINT NOT NULL,
  `ID` BIGINT,
  `TradeOrderIDEx` VARCHAR(64),
  `SellerWangwangID` VARCHAR(64),
  `BuyerWangwangID` VARCHAR(64),
  `TradeRemark` VARCHAR(512),
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `Remarks` VARCHAR(512),
  `TradeOrderValue` DECIMAL(18,4),
  `TotalShippingFee` DECIMAL(18,4),
  `TotalPaymentAmount` DECIMAL(18,4),
  `FeeType` SMALLINT,
  `DoFeeType` SMALLINT,
  `RejectDetails` VARCHAR(100),
  `RejectDesc` VARCHAR(10),
  `StatusFlag` SMALLINT,
  `CountWeight` DECIMAL(18,4),
  `TotalWeight` DECIMAL(18,4),
  `TotalWeightX` DECIMAL(18,4),
  `ExceptionFlag` SMALLINT,
  `AdjustedFee` DECIMAL(18,4),
  `CombinableFlag` TINYINT(1),
  `SendTBFlag` SMALLINT,
  `SendTBTime` INT,
  `ReciveCountry` VARCHAR(50),
  `BuyerIDCode` VARCHAR(20),
  `SellerIDCode` VARCHAR(20),
  PRIMARY KEY (`TradeOrderID`)
);
CREATE TABLE IF NOT EXISTS `Tr_TransitWarehouseBatch` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `BatchNo` VARCHAR(50),
  `StatusFlag` INT,
  `WarehouseId` INT,
  `SelfhouseId` INT,
  `CarNumber` VARCHAR(20),
  `ComplateTime` DATETIME,
  `ComplateUser` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `UpdateTime` DATETIME,
  `UpdateUser` INT,
  `DeleteTime` DATETIME,
  `DeleteUser` INT DEFAULT 0,
  `BatchType` INT,
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `Tr_TransitWarehouseBatchRelation` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `TransitWarehouseBatchId` INT,
  `BatchNo` VARCHAR(50),
  `TransportOrderId` BIGINT,
  `TransportOrderCode` VARCHAR(50),
  `JoinTime` DATETIME,
  `JoinUser` INT,
  `CancelTime` DATETIME,
  `CancelUser` INT,
  `CancelStatus` INT,
  `CodeType` INT,
  `BatchType` INT,
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `Tr_TransportFromAttr` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `TransportFormMstID` BIGINT,
  `OSDeliveryCode` VARCHAR(100),
  `DestinationCountryId` INT,
  `ReceiptCountryId` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `DeleteTime` DATETIME,
  `DeleteUser` INT DEFAULT 0,
  `DataSource` VARCHAR(100),
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `TR_TransportFromDtl` (
  `TransportFromDtlID` BIGINT NOT NULL AUTO_INCREMENT,
  `TransportFormMstID` BIGINT,
  `OrderForm` INT,
  `Volume` VARCHAR(30),
  `TotalWeight` DECIMAL(18,4),
  `LengthUnit` INT,
  `WeightUnit` INT,
  `TooLong` TINYINT(1),
  `TooWeight` TINYINT(1),
  `DomesticShelvesTime` DATETIME,
  `DomesticOffShelfTime` DATETIME,
  `DomesticOffShelfUser` INT,
  `AddressID` INT,
  `TrueName` VARCHAR(128),
  `Province` VARCHAR(50),
  `City` VARCHAR(50),
  `District` VARCHAR(50),
  `Address` VARCHAR(512),
  `PostCode` VARCHAR(32),
  `Phone` VARCHAR(64),
  `Mobile` VARCHAR(20),
  `Email` VARCHAR(80),
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `UpdateTime` DATETIME,
  `UpdateUser` INT,
  `DeleteTime` DATETIME,
  `DeliveryPhoto` VARCHAR(450),
  `DerelictionFlag` INT,
  `LineOrderUserID` INT,
  `LineOrderTime` DATETIME,
  `DeliveryCodeType` SMALLINT,
  `DerelictionTime` DATETIME,
  `IdenCode` VARCHAR(32),
  `BllPass` INT,
  `DerelictionType` INT,
  `DerelictionDesc` INT,
  `DerelictionUserID` INT,
  `DerelictionUserTime` DATETIME,
  `DerelictionUserResult` SMALLINT,
  `SZWarehouseInTime` DATETIME,
  `SZWarehouseInUser` INT,
  `HasInsure` TINYINT(1),
  `SenderName` VARCHAR(50),
  `SenderAddress` VARCHAR(255),
  `SenderMobile` VARCHAR(20),
  `FromOrderLimitCode` VARCHAR(16),
  `IDCard` VARCHAR(30),
  `IDCardFile` VARCHAR(150),
  `IDCardFileEx` VARCHAR(150),
  `InsurePriceID` INT,
  `CarryPortUserId` INT,
  `TotalShippingFee` DECIMAL(18,4),
  `TotalShippingFeeUnit` VARCHAR(10),
  `PayableWeight` DECIMAL(18,4),
  `LogisticsErrorImgUrl` VARCHAR(200),
  `ForeignToWeigh` DATETIME,
  `BuyerID` INT,
  `ForeignWarehouseID` INT,
  `SenderID` INT,
  `InnerWarehouExImgUrl` VARCHAR(200),
  `ReturnImgUrl` VARCHAR(300),
  `DomesticShelvesUser` INT,
  `IsPhotograph` TINYINT(1),
  `ReceiptCountry` VARCHAR(200),
  `CountryOfDestination` VARCHAR(200),
  `IDCardId` INT,
  `IDCardType` INT,
  `INTPhoneCode` VARCHAR(20),
  `DomesticShelvesLostTime` DATETIME,
  PRIMARY KEY (`TransportFromDtlID`)
);
CREATE TABLE IF NOT EXISTS `TR_TransportFromItem` (
  `TransportFormItemID` BIGINT NOT NULL AUTO_INCREMENT,
  `TransportFormMstID` BIGINT,
  `TradeOrderID` BIGINT,
  `OrderForm` INT,
  `ProductID` BIGINT,
  `ProductCatalogID` INT,
  `ProductCatalogIDPath` VARCHAR(100),
  `ProductCatalogName` VARCHAR(100),
  `ProductName` VARCHAR(300),
  `ProductNum` INT,
  `ProductUnitPrice` DECIMAL(18,4),
  `ProductWeight` DECIMAL(18,4),
  `ProductDesc` VARCHAR(100),
  `FeeType` SMALLINT,
  `StatusFlag` SMALLINT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `UpdateTime` DATETIME,
  `UpdateUser` INT,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  `OSDeliveryCode` VARCHAR(50),
  `CurrencyEnum` INT,
  `ExternalID` INT,
  `ItemSKU` VARCHAR(30),
  `ItemDeclareType` VARCHAR(8),
  `ProductEName` VARCHAR(300),
  `ProductTotalAmount` DECIMAL(18,4),
  `ItemPictureURL` VARCHAR(200),
  `HSCode` VARCHAR(20),
  `TaxRate` DECIMAL(18,4),
  `Brand` VARCHAR(400),
  `Spec` VARCHAR(400),
  `TransportClaimId` INT,
  `OrderType` VARCHAR(10),
  `UPCCreateTime` DATETIME,
  `UPCVerifyStatus` TINYINT(1),
  `UPCVerifyTime` DATETIME,
  `UPCVerifyUser` INT,
  `Composition` VARCHAR(200),
  `NetWeight` DECIMAL(18,4),
  `UPCCode` VARCHAR(50),
  `UPCCodeFromType` INT,
  `ProductJPName` VARCHAR(500),
  PRIMARY KEY (`TransportFormItemID`)
);
CREATE TABLE IF NOT EXISTS `TR_TransportFromMst` (
  `TransportFormMstID` BIGINT NOT NULL AUTO_INCREMENT,
  `TransportFormMstGuid` CHAR(36),
  `TransportFormName` TEXT,
  `OrderForm` INT,
  `WarehouseID` INT,
  `OSDeliveryID` INT,
  `OSDeliveryShortCode` VARCHAR(10),
  `OSDeliveryCode` VARCHAR(40),
  `OSDeliveryCodeEx` VARCHAR(40),
  `TradeOrderID` BIGINT,
  `TaobaoLogisticsID` VARCHAR(50),
  `ProductIDS` VARCHAR(150),
  `UserCode` VARCHAR(50),
  `UserRemark` VARCHAR(200),
  `Weight` DECIMAL(18,4),
  `TransportOrderID` BIGINT,
  `TransportOrderCode` VARCHAR(50),
  `ForeignWarehouseInTime` DATETIME,
  `ForeignWarehouseInUser` INT,
  `ForeignStoreCode` VARCHAR(50),
  `ForeignStoreCodeEx` VARCHAR(50),
  `ForeignShelvesUser` INT,
  `ForeignCheckUser` INT,
  `ForeignCheckTime` DATETIME,
  `LogisticsTransferMstID` INT,
  `LogisticsTransferDtlID` INT,
  `DomesticClearanceTime` DATETIME,
  `ForeignClearanceTime` DATETIME,
  `Country` VARCHAR(50),
  `WangWangID` VARCHAR(50),
  `SellerWangWangID` VARCHAR(50),
  `SellerInfoEx` VARCHAR(200),
  `Remarks` VARCHAR(500),
  `PayFlag` SMALLINT,
  `StatusFlag` SMALLINT,
  `CreateUser` INT,
  `DeleteUser` INT DEFAULT 0,
  `ExternalCode` VARCHAR(20),
  `FinishKey` TINYINT(1),
  `IndemnityFlag` SMALLINT,
  `IndemnityMoney` DECIMAL(18,4),
  `ReturnFlag` SMALLINT,
  `EventTime` DATETIME,
  `CatalogNameEXR` TEXT,
  `ProductNameEXR` TEXT,
  `ProductNumEXR` INT,
  `ProductPriceEXR` DECIMAL(18,4),
  `FeeType` SMALLINT,
  `SendTBFlag` SMALLINT,
  `SendTBTimes` DATETIME,
  `CanvassOrderID` INT,
  `CanvassTime` DATETIME,
  `OneBagMoreOrder` TINYINT(1),
  `HasBatteryOper` TINYINT(1),
  `FirstReturn` TINYINT(1),
  `ServerUserID` INT,
  `OffReadTime` DATETIME,
  `OffReadUserID` INT,
  `AgentCompanyID` INT,
  `ForeignWarehouseID` INT,
  `AddedServices` VARCHAR(10),
  `ChannelCode` VARCHAR(10),
  `HKWarehouseInTime` DATETIME,
  `HKWarehouseInUser` INT,
  `IsMerger` TINYINT(1),
  `OtherChannel` VARCHAR(20),
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `bllPass` INT,
  `OffChelfTime` DATETIME,
  `FinishedAddedServices` VARCHAR(10),
  `IsQuick` TINYINT(1),
  `ProductChannelID` INT,
  `ShipperOrderNo` VARCHAR(50),
  `WarehouseOperateMode` VARCHAR(3),
  `AttachParam` VARCHAR(200),
  `ReceiptItemPicture` VARCHAR(200),
  `SourceTransportFromMstID` BIGINT,
  `PlatformID` INT,
  `OpenBoxUser` INT,
  `OpenBoxTime` DATETIME,
  `IsQuickTurn` TINYINT(1),
  `IVRCode` VARCHAR(20),
  `CarryPort` INT,
  `IsFreePostage` TINYINT(1),
  `SalesStaff` INT,
  `DiscountValue` DECIMAL(18,4),
  `DiscountDescription` VARCHAR(500),
  `TaxMode` VARCHAR(10),
  `GoodLocking` TINYINT(1),
  `OSDeliveryCodePackage` VARCHAR(50),
  `DesignationDiscountID` INT,
  `ExpressCompanyCode` VARCHAR(40),
  `IsClaimRush` TINYINT(1),
  `ClaimStatus` TINYINT(1),
  PRIMARY KEY (`TransportFormMstID`)
);
CREATE TABLE IF NOT EXISTS `Tr_TransportOrderAttr` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `TransportOrderID` BIGINT,
  `TransportOrderCode` VARCHAR(100),
  `DestinationCountryId` INT,
  `ReceiptCountryId` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `DeleteTime` DATETIME,
  `DeleteUser` INT DEFAULT 0,
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `TR_TransportOrderDtl` (
  `TransportOrderDtlID` BIGINT NOT NULL AUTO_INCREMENT,
  `TransportOrderID` BIGINT,
  `OrderForm` INT,
  `AddressID` INT,
  `Province` VARCHAR(50),
  `City` VARCHAR(50),
  `District` VARCHAR(50),
  `Address` VARCHAR(512),
  `PostCode` VARCHAR(32),
  `Phone` VARCHAR(64),
  `Email` VARCHAR(80),
  `IDCard` VARCHAR(30),
  `IDCardFile` VARCHAR(150),
  `IDCardFileEx` VARCHAR(150),
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `UpdateTime` DATETIME,
  `UpdateUser` INT,
  `DeleteTime` DATETIME,
  `DomesticFlag` SMALLINT,
  `OldCarryPort` INT,
  `CarryPortKey` VARCHAR(50),
  `ForeignStoreCode` VARCHAR(50),
  `ForeignShelvesTime` DATETIME,
  `ForeignShelvesUser` INT,
  `ForeignOffShelfTime` DATETIME,
  `ForeignOffShelfUser` INT,
  `CarryPortUserId` INT,
  `SelfPickupDate` DATETIME,
  `SelfPickupExpiredDate` DATETIME,
  `FreeStoreExpiredDate` DATETIME,
  `IsShipping` INT,
  `WarehouseOutDate` DATETIME,
  `TransitStoreCode` VARCHAR(50),
  `TransitShelvesTime` DATETIME,
  `TransitShelvesUser` INT,
  `HasChangeCarryPort` TINYINT(1),
  `IsTimeOut` INT,
  `IsReturn` INT,
  `CarryPortUserName` VARCHAR(100),
  `CarryPortName` VARCHAR(200),
  `PhoneOwnership` INT,
  `TimeoutSmsSendFlag` TINYINT(1),
  `OnWarehouseExceptionCode` VARCHAR(50),
  `TrunkLineCompanyID` INT,
  `DownStreamCompanyID` INT,
  `ForeignWarehouseID` INT,
  `ReturnGoodsURL` VARCHAR(300),
  `HasReceivedTrunkLine` TINYINT(1),
  `TrunkLineLogisticsWeight` DECIMAL(18,4),
  `TrunkLinelogisticsRemark` VARCHAR(2000),
  `OutlogisticsRemark` VARCHAR(2000),
  `IDCardType` INT,
  `DomesticWarehouseInTime` DATETIME,
  `DomesticWarehouseOutTime` DATETIME,
  `ReceiptCountry` VARCHAR(200),
  `CountryOfDestination` VARCHAR(200),
  `IDCardId` INT,
  `IsSingleAagin` TINYINT(1),
  `INTPhoneCode` VARCHAR(20),
  PRIMARY KEY (`TransportOrderDtlID`)
);
CREATE TABLE IF NOT EXISTS `TR_TransportOrderMst` (
  `TransportOrderID` BIGINT NOT NULL AUTO_INCREMENT,
  `TransportOrderCode` TEXT,
  `TradeOrderID` BIGINT,
  `TaobaoLogisticsID` TEXT,
  `WarehouseID` INT,
  `WarehouseOutTime` DATETIME,
  `WarehouseOutUser` INT,
  `DomesticDeliveryCode` TEXT,
  `DomesticDeliveryID` INT,
  `ChangeOrderTime` DATETIME,
  `ChangeOrderUser` INT,
  `CoboxTime` DATETIME,
  `CoboxUser` INT,
  `CoboxUserCode` TEXT,
  `DomesticClearanceTime` DATETIME,
  `ForeignClearanceTime` DATETIME,
  `DomesticDeliveryUser` INT,
  `DomesticDeliveryUserCode` TEXT,
  `DomesticDeliveryTime` DATETIME,
  `DomesticReceivedUser` INT,
  `DomesticReceivedTime` DATETIME,
  `ReceivedTime` DATETIME,
  `CountWeight` DECIMAL(18,4),
  `Weight` DECIMAL(18,4),
  `Volume` TEXT,
  `TotalWeight` DECIMAL(18,4),
  `TotalWeightX` DECIMAL(18,4),
  `PayWeight` DECIMAL(18,4),
  `PayTotal` DECIMAL(18,4),
  `LengthUnit` INT,
  `WeightUnit` INT,
  `LogisticsTransferMstID` INT,
  `LogisticsTransferDtlID` INT,
  `InsuranceCosts` DECIMAL(18,4),
  `ItemsIncluded` TEXT,
  `TradeIdsIncluded` TEXT,
  `TrueName` TEXT,
  `AreaName` TEXT,
  `Country` TEXT,
  `Mobile` TEXT,
  `AddressModifyFlag` TINYINT(1),
  `WangWangID` TEXT,
  `UserRemark` TEXT,
  `Remarks` TEXT,
  `TBUserCode` TEXT,
  `OrderPayGuID` CHAR(36),
  `TotalShippingFee` DECIMAL(18,4),
  `PayFlag` SMALLINT,
  `PayName` TEXT,
  `PayTime` DATETIME,
  `FromMstCount` INT,
  `StatusFlag` SMALLINT,
  `ProblemFlag` SMALLINT,
  `SurchargeSN` TEXT,
  `HouseFlag` SMALLINT,
  `CarryPort` INT,
  `ExceptionFlag` SMALLINT,
  `DestinationID` INT,
  `ApiName` TEXT,
  `ApiFlag` INT,
  `OrderForm` INT,
  `FeeType` SMALLINT,
  `AgentCompanyID` INT,
  `WaitDomesticOffShel` INT,
  `PrintCode` TEXT,
  `ExternalCode` TEXT,
  `PrintSingleDate` DATETIME,
  `IDStatusFlag` INT,
  `CreateUser` INT,
  `DeleteUser` INT DEFAULT 0,
  `IsFinish` TINYINT(1),
  `TransportCosts` DECIMAL(18,4),
  `ExchangeRate` DECIMAL(18,4),
  `CurrencyEnum` SMALLINT,
  `joinToLogisticsTime` DATETIME,
  `joinToLogisticsUser` INT,
  `QuickQueryCode` TEXT,
  `PrintSingleUser` INT,
  `TransportOrderMstGuid` CHAR(36),
  `IsQuickTurn` TINYINT(1),
  `DeliveryOrderNo` TEXT,
  `PlatformId` INT,
  `CustomsClearanceTime` DATETIME,
  `IsFreePostage` TINYINT(1),
  `ElectronicFromUrl` TEXT,
  `PlatformCode` TEXT,
  `ObjectionFlag` TINYINT(1),
  `Destcode` TEXT,
  `Origincode` TEXT,
  `IsShowDomesticCode` TINYINT(1),
  `Neutral` TINYINT(1),
  `ExpressCompanyCode` TEXT,
  `JoinPackageTime` DATETIME,
  `JoinPackageUser` INT,
  `SortingRule` TEXT,
  `PackageNumber` TEXT,
  `DisposeTag` TEXT,
  `TaxMode` TEXT,
  `CustomsDeclaration` TINYINT(1),
  `TaxImport` TINYINT(1),
  `PhotographCosts` DECIMAL(18,4),
  `IsSortingRule` TINYINT(1),
  `IsDetain` TINYINT(1),
  `CountryOfDestination` TEXT,
  `IsClaimRush` TINYINT(1),
  `ClaimStatus` TINYINT(1),
  `SellerCode` TEXT,
  PRIMARY KEY (`TransportOrderID`)
);
CREATE TABLE IF NOT EXISTS `Tr_TransportSplItem` (
  `TransportSplItemId` INT NOT NULL AUTO_INCREMENT,
  `TransportSplMstId` INT,
  `TransportFormItemID` BIGINT,
  `ProductNumber` INT,
  `DeleteTime` DATETIME,
  `DeleteUser` INT DEFAULT 0,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  PRIMARY KEY (`TransportSplItemId`)
);
CREATE TABLE IF NOT EXISTS `Tr_TransportSplMst` (
  `TransportSplMstId` INT NOT NULL AUTO_INCREMENT,
  `TransportFormMstID` BIGINT,
  `DeliveryCode` VARCHAR(50),
  `ProductChannelId` INT,
  `TrueName` VARCHAR(100),
  `Phone` VARCHAR(50),
  `Province` VARCHAR(50),
  `City` VARCHAR(50),
  `District` VARCHAR(50),
  `AddressInfo` VARCHAR(500),
  `PostCode` VARCHAR(20),
  `IDCard` VARCHAR(50),
  `IDCardFile` VARCHAR(500),
  `IDCardFileEx` VARCHAR(500),
  `CountryOfDestination` VARCHAR(200),
  `ReceiptCountry` VARCHAR(200),
  `IDCardId` INT,
  `IDCardType` INT,
  `IsFirm` TINYINT(1),
  `IsInsurance` TINYINT(1),
  `IsInsured` TINYINT(1),
  `IsQuickTurn` TINYINT(1),
  `IsCarryPort` TINYINT(1),
  `CarryPortUserId` INT,
  `AddressId` INT,
  `CreateUser` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  `IsSFDelivery` TINYINT(1),
  `FpxOrderId` VARCHAR(50),
  `IsYQZT` TINYINT(1),
  PRIMARY KEY (`TransportSplMstId`)
);
CREATE TABLE IF NOT EXISTS `Tr_TransportStatus` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `TransportFormMstID` BIGINT,
  `TransportOrderID` BIGINT,
  `TransportOrderCode` VARCHAR(100),
  `OSDeliveryCode` VARCHAR(100),
  `DomesticDeliveryCode` VARCHAR(100),
  `CheckStatus` INT,
  `LastCheckTime` DATETIME,
  `CheckRemark` VARCHAR(500),
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `DeleteTime` DATETIME,
  `DeleteUser` INT DEFAULT 0,
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `TR_TrLanguage` (
  `TrLanguageID` INT NOT NULL AUTO_INCREMENT,
  `MessageInfo` VARCHAR(1000),
  `Languages` VARCHAR(500),
  `ControlsName` VARCHAR(50),
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `DeleteUser` INT DEFAULT 0,
  PRIMARY KEY (`TrLanguageID`)
);
CREATE TABLE IF NOT EXISTS `TR_TrLanguageSet` (
  `TrLanguageID` INT NOT NULL AUTO_INCREMENT,
  `LanguagesType` VARCHAR(50),
  `LanguagesName` VARCHAR(50),
  `LanguagesFileName` VARCHAR(200),
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `DeleteUser` INT DEFAULT 0,
  PRIMARY KEY (`TrLanguageID`)
);
CREATE TABLE IF NOT EXISTS `TR_UserUploadForTicket` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `TicketFile` VARCHAR(50),
  `TransportFormMstID` BIGINT,
  `OSDeliveryCode` TEXT,
  `UserId` BIGINT,
  `UserCode` TEXT,
  `UpdateTime` DATETIME,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `State` INT,
  `Remark` TEXT,
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `Tr_VpostLogisticsTransferDtl` (
  `Id` INT NOT NULL,
  `LogisticsTransferDtlCode` VARCHAR(50),
  `MstId` INT,
  `StatusFlag` SMALLINT,
  `Weight` DECIMAL(18,4),
  `CompleteTime` DATETIME,
  `CompleteUser` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `Tr_VpostLogisticsTransferMst` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `LogisticsTransferMstCode` VARCHAR(50),
  `VWarehouseID` INT,
  `WarehouseOutTime` DATETIME,
  `CreateUser` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `StatusFlag` SMALLINT,
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `Tr_VPostUpShelf` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `UserID` INT,
  `DeliveryCode` VARCHAR(50),
  `StoreCode` VARCHAR(50),
  `StatusFlag` INT,
  `CreateUser` INT,
  `DeleteUser` INT DEFAULT 0,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `DeleteTime` DATETIME,
  `DomesticOffShelfTime` DATETIME,
  `ShippingNo` VARCHAR(50),
  `UpShelfTime` DATETIME,
  `LogisticsDtlId` INT,
  `LogisticsMstId` INT,
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `Tr_WarehouseOutScanSetting` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `WareHouseId` INT,
  `ProductId` INT,
  `DestinationCountryId` INT,
  `ChannelCode` VARCHAR(30),
  `SupportOSDeliveryCode` TINYINT(1),
  `SupportOrderCode` TINYINT(1),
  `SupportDomesticDeliveryCode` TINYINT(1),
  `StatusFlag` TINYINT(1),
  `CreateUser` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `Tst_AddedServices` (
  `ServiceID` INT NOT NULL AUTO_INCREMENT,
  `ServiceName` VARCHAR(50),
  `ServiceDesc` VARCHAR(200),
  `CostType` SMALLINT,
  `Costs` DECIMAL(18,4),
  `CostBegin` INT,
  `CostDesc` VARCHAR(50),
  `SortOrder` INT,
  `Remark` VARCHAR(200),
  `StatusFlag` SMALLINT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `UpdateTime` DATETIME,
  `UpdateUser` INT,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  `ServiceCode` VARCHAR(10),
  PRIMARY KEY (`ServiceID`)
);
CREATE TABLE IF NOT EXISTS `Tst_BexArea` (
  `AreaID` INT NOT NULL AUTO_INCREMENT,
  `CityCode` VARCHAR(50),
  `CityName` VARCHAR(50),
  `CityNameEN` VARCHAR(50),
  `PostalZipCode` VARCHAR(50),
  `CountryCode` VARCHAR(50),
  `ProvinceState` VARCHAR(50),
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `UpdateTime` DATETIME,
  `UpdateUser` INT,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  `TransportAreaID` INT,
  PRIMARY KEY (`AreaID`)
);
CREATE TABLE IF NOT EXISTS `Tst_BEXCode` (
  `BEXID` INT NOT NULL AUTO_INCREMENT,
  `BEXCode` VARCHAR(20),
  `IsReceive` TINYINT(1),
  `ReceiveTime` DATETIME,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  PRIMARY KEY (`BEXID`)
);
CREATE TABLE IF NOT EXISTS `Tst_BJYundaCode` (
  `ID` INT NOT NULL AUTO_INCREMENT,
  `YundaCode` VARCHAR(20),
  `IsReceive` TINYINT(1),
  `ReceiveTime` DATETIME,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `pdf_info` VARCHAR(3000),
  PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `Tst_Catalog` (
  `CatalogID` INT NOT NULL AUTO_INCREMENT,
  `CatalogName` VARCHAR(100),
  `Insurance` DECIMAL(18,4),
  `ParentID` INT,
  `IDPath` VARCHAR(200),
  `NamePath` VARCHAR(500),
  `SortOrder` INT,
  `StatusFlag` SMALLINT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `UpdateTime` DATETIME,
  `UpdateUser` INT,
  `DeleteTime` DATETIME,
  `DeleteUser` INT DEFAULT 0,
  `Tariff` DECIMAL(18,4),
  `ChannelCode` VARCHAR(10),
  `Checkpost` VARCHAR(200),
  `TaxNum` VARCHAR(20),
  `IsNormal` TINYINT(1),
  `IsSpecial` TINYINT(1),
  `EnglishName` VARCHAR(200),
  `DutiableValue` DECIMAL(18,4),
  `DutiableValueUpper` DECIMAL(18,4),
  `DutiableValueDown` DECIMAL(18,4),
  `IsBySelf` TINYINT(1),
  `HasShown` INT,
  `CatalogCode` VARCHAR(11),
  `IsLimitNum` TINYINT(1),
  `MinNum` INT,
  `MaxNum` INT,
  `TaxCatalogName` VARCHAR(100),
  `HsName` VARCHAR(100),
  `HsCode` VARCHAR(100),
  `HsProductCode` VARCHAR(100),
  `IsNew` TINYINT(1),
  `RelationID` INT,
  `UnitID` VARCHAR(10),
  `ChargeType` INT,
  PRIMARY KEY (`CatalogID`)
);
CREATE TABLE IF NOT EXISTS `Tst_CatalogSpecUnit` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `CatalogId` INT,
  `UnitId` VARCHAR(10),
  `UnitName` VARCHAR(10),
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `UpdateTime` DATETIME,
  `UpdateUser` INT,
  `DeleteTime` DATETIME,
  `DeleteUser` INT DEFAULT 0,
  `UserNewReport` INT,
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `Tst_ChangeChannelApply` (
  `ChangeChannelID` INT NOT NULL AUTO_INCREMENT,
  `DeliveryCode` VARCHAR(40),
  `StoreCode` VARCHAR(10),
  `OldChannelCode` VARCHAR(10),
  `NewChannelCode` VARCHAR(10),
  `Remark` VARCHAR(100),
  `StatusFlag` SMALLINT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `UpdateTime` DATETIME,
  `UpdateUser` INT,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  `TransportFormMstID` BIGINT,
  PRIMARY KEY (`ChangeChannelID`)
);
CREATE TABLE IF NOT EXISTS `Tst_ChannelAddress` (
  `id` INT NOT NULL AUTO_INCREMENT,
  `County` VARCHAR(30),
  `Province` VARCHAR(30),
  `City` VARCHAR(30),
  `Area` VARCHAR(30),
  `Address` VARCHAR(100),
  `Tel` VARCHAR(20),
  `PostCode` VARCHAR(10),
  `Email` VARCHAR(100),
  `Origin` VARCHAR(30),
  `destination` VARCHAR(30),
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `UpdateTime` DATETIME,
  `UpdateUser` INT,
  `BillNo` VARCHAR(50),
  `Channelid` INT,
  `WareHoseid` INT,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  `CreateUser` INT,
  PRIMARY KEY (`id`)
);
CREATE TABLE IF NOT EXISTS `Tst_COResult` (
  `ResultID` INT NOT NULL AUTO_INCREMENT,
  `COID` INT,
  `DeliveryCode` VARCHAR(40),
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  PRIMARY KEY (`ResultID`)
);
CREATE TABLE IF NOT EXISTS `Tst_COUser` (
  `COID` INT NOT NULL AUTO_INCREMENT,
  `COName` VARCHAR(20),
  `COMobile` VARCHAR(15),
  `COAddress` VARCHAR(50),
  `COEMail` VARCHAR(100),
  `Area` SMALLINT,
  `StatusFlag` SMALLINT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `UpdateTime` DATETIME,
  `UpdateUser` INT,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  PRIMARY KEY (`COID`)
);
CREATE TABLE IF NOT EXISTS `Tst_CustomPrompt` (
  `ID` INT NOT NULL AUTO_INCREMENT,
  `CustomID` INT,
  `CustomCode` VARCHAR(50),
  `CustomName` VARCHAR(50),
  `ActionName` VARCHAR(50),
  `Prompt` VARCHAR(200),
  `StatusFlag` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `UpdateTime` DATETIME,
  `UpdateUser` INT,
  `DeleteTime` DATETIME,
  `DeleteUser` INT DEFAULT 0,
  PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `Tst_EMSCode` (
  `SPID` INT NOT NULL AUTO_INCREMENT,
  `SPCode` VARCHAR(20),
  `IsReceive` TINYINT(1),
  `ReceiveTime` DATETIME,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  PRIMARY KEY (`SPID`)
);
CREATE TABLE IF NOT EXISTS `Tst_FreightBasicData` (
  `FreightDataID` BIGINT NOT NULL AUTO_INCREMENT,
  `FreightDataKey` DECIMAL(18,4),
  `WeightUnit` INT,
  `FreightDataValue` DECIMAL(18,4),
  `CurrencyEnum` INT,
  `FromAreaID` INT,
  `ToAreaID` INT,
  `LogisticsID` INT,
  `StatusFlag` SMALLINT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `DeleteFlag` TINYINT(1),
  PRIMARY KEY (`FreightDataID`)
);
CREATE TABLE IF NOT EXISTS `Tst_FreightCharges` (
  `ChargesID` INT NOT NULL AUTO_INCREMENT,
  `GroupID` INT,
  `CustomsID` INT,
  `FirstWeight` DECIMAL(18,4),
  `ContinueWeight` DECIMAL(18,4),
  `IsEnable` TINYINT(1),
  `History` TEXT,
  `StatusFlag` SMALLINT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `DeleteFlag` TINYINT(1),
  PRIMARY KEY (`ChargesID`)
);
CREATE TABLE IF NOT EXISTS `Tst_FromOrderLimitCode` (
  `ID` INT NOT NULL AUTO_INCREMENT,
  `FromOrderLimitCode` VARCHAR(30),
  `WarehouseID` INT,
  `UserID` INT,
  `TransportFormMstID` BIGINT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `UpdateTime` DATETIME,
  `UpdateUser` INT,
  `CodeType` INT,
  PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `Tst_Issue` (
  `IssueID` INT NOT NULL AUTO_INCREMENT,
  `IssueKindID` INT,
  `TransportFormMstID` BIGINT,
  `Remark` VARCHAR(400),
  `ProcessStatus` INT,
  `ProcessResult` VARCHAR(400),
  `SendEmailId` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `UpdateTime` DATETIME,
  `UpdateUser` INT,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  `ImageURL` VARCHAR(300),
  PRIMARY KEY (`IssueID`)
);
CREATE TABLE IF NOT EXISTS `Tst_IssueForClaim` (
  `IssueID` INT NOT NULL AUTO_INCREMENT,
  `IssueKindID` INT,
  `DeliveryCode` VARCHAR(50),
  `Remark` VARCHAR(2000),
  `ProcessStatus` INT,
  `ProcessResult` VARCHAR(2000),
  `SendEmailId` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `UpdateTime` DATETIME,
  `UpdateUser` INT,
  `DeleteTime` DATETIME,
  `DeleteUser` INT DEFAULT 0,
  PRIMARY KEY (`IssueID`)
);
CREATE TABLE IF NOT EXISTS `Tst_IssueKind` (
  `IssueKindID` INT NOT NULL AUTO_INCREMENT,
  `IssueName` VARCHAR(200),
  `Remark` VARCHAR(400),
  `SortCode` INT,
  `IsShowAtClaimPage` TINYINT(1),
  `IsShowAtInstoragePage` TINYINT(1),
  `IsShowAtInsCheckPage` TINYINT(1),
  `IsEnabled` TINYINT(1),
  `IssueType` INT,
  `AttrPlatformCode` VARCHAR(500),
  `IssueKindCode` VARCHAR(50),
  PRIMARY KEY (`IssueKindID`)
);
CREATE TABLE IF NOT EXISTS `Tst_IssueRemarkTemplate` (
  `RemarkTemplateID` INT NOT NULL AUTO_INCREMENT,
  `RemarkTemplateContent` TEXT,
  `IssueKindID` INT,
  `SortCode` INT,
  `CreateUser` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `UpdateUser` INT,
  `UpdateTime` DATETIME,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  PRIMARY KEY (`RemarkTemplateID`)
);
CREATE TABLE IF NOT EXISTS `Tst_KJYCode` (
  `ID` INT NOT NULL AUTO_INCREMENT,
  `KJYCode` TEXT,
  `IsReceive` TINYINT(1),
  `ReceiveTime` DATETIME,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `Tst_KJYConstant` (
  `ID` INT NOT NULL AUTO_INCREMENT,
  `ClientCode` TEXT,
  `SenderName` TEXT,
  `SenderAddress` TEXT,
  `SenderPhone` TEXT,
  `ImportPort` TEXT,
  PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `Tst_LogisticsTrack` (
  `TrackStatusID` INT NOT NULL AUTO_INCREMENT,
  `TrackStatusName` TEXT,
  `TrackStatusValue` TEXT,
  `StatusFlag` SMALLINT,
  `Remark` TEXT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `UpdateTime` DATETIME,
  `UpdateUser` INT,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  PRIMARY KEY (`TrackStatusID`)
);
CREATE TABLE IF NOT EXISTS `Tst_LogisticsTransferDtl` (
  `LogisticsTransferDtlID` INT NOT NULL AUTO_INCREMENT,
  `LogisticsTransferDtlCode` TEXT,
  `LogisticsTransferMstID` INT,
  `LogisticsID` INT,
  `StatusFlag` SMALLINT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `CompleteTime` DATETIME,
  `CompleteUser` INT,
  `Weight` DECIMAL(18,4),
  PRIMARY KEY (`LogisticsTransferDtlID`)
);
CREATE TABLE IF NOT EXISTS `Tst_LogisticsTransferMst` (
  `LogisticsTransferMstID` INT NOT NULL AUTO_INCREMENT,
  `LogisticsTransferMstCode` VARCHAR(50),
  `VWarehouseID` INT,
  `LogisticsID` INT,
  `InterDeliveryCode` VARCHAR(40),
  `WarehouseOutTime` DATETIME,
  `WarehouseOutUser` INT,
  `FromNum` INT,
  `OrderNum` INT,
  `ProductNum` INT,
  `BagNum` INT,
  `Customs` INT,
  `DirectMail` TINYINT(1),
  `Remarks` VARCHAR(500),
  `StatusFlag` SMALLINT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `UpdateTime` DATETIME,
  `UpdateUser` INT,
  `AirFreightCosts` DECIMAL(18,4),
  `CustomsCosts` DECIMAL(18,4),
  `DomesticCosts` DECIMAL(18,4),
  `Incidentals` DECIMAL(18,4),
  `DeliveryCosts` DECIMAL(18,4),
  `OutstoreRemark` VARCHAR(400),
  `FlightNumber` VARCHAR(50),
  `AgentUserID` INT,
  `PortExpressID` INT,
  `AirlineID` BIGINT,
  `Destination` VARCHAR(10),
  `OldLogisticsTransferMstID` VARCHAR(100),
  `IsSingleOrder` TINYINT(1),
  `ConsignTime` DATETIME,
  `FlightTime` DATETIME,
  `EmsBatchNo` INT,
  `Etd` DATETIME,
  `Eta` DATETIME,
  `CarNoCode` VARCHAR(50),
  `CarDriverPaperCode` VARCHAR(50),
  `CarTime` DATETIME,
  `TransportType` VARCHAR(10),
  `SecondTransportType` VARCHAR(10),
  `SubNumbers` VARCHAR(150),
  `DhlManifestInfo` VARCHAR(200),
  `QualityCustomer` INT,
  PRIMARY KEY (`LogisticsTransferMstID`)
);
CREATE TABLE IF NOT EXISTS `Tst_LogisticsTransferTrace` (
  `TransferTraceID` BIGINT NOT NULL AUTO_INCREMENT,
  `LogisticsTransferMstID` INT,
  `TrackStatusID` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `AreaID` INT,
  `Descriptions` VARCHAR(300),
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  PRIMARY KEY (`TransferTraceID`)
);
CREATE TABLE IF NOT EXISTS `Tst_OtherChannelSingle` (
  `SingleID` INT NOT NULL AUTO_INCREMENT,
  `SingleCode` VARCHAR(11),
  `Title` VARCHAR(50),
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `ChannelCode` VARCHAR(20),
  PRIMARY KEY (`SingleID`)
);
CREATE TABLE IF NOT EXISTS `Tst_PEXArea` (
  `AreaID` INT NOT NULL AUTO_INCREMENT,
  `AreaCName` VARCHAR(20),
  `AreaName` VARCHAR(20),
  `PostalCode` VARCHAR(10),
  `Province` VARCHAR(10),
  `Coutry` VARCHAR(10),
  `TransportAreaID` INT,
  PRIMARY KEY (`AreaID`)
);
CREATE TABLE IF NOT EXISTS `Tst_Photograph` (
  `Id` BIGINT NOT NULL AUTO_INCREMENT,
  `TransportClaimID` BIGINT,
  `TransportFormMstID` BIGINT,
  `ImageType` TEXT,
  `ImageSize` INT,
  `ImageUrl` TEXT,
  `ImageServeType` INT,
  `ProductGoodsId` INT,
  `ProductGoodsDesc` VARCHAR(250),
  `ProductGoodsName` VARCHAR(250),
  `CreateUser` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `UpdateUser` INT,
  `UpdateTime` DATETIME,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `Tst_PickPackDetail` (
  `PickPackDetailID` INT NOT NULL AUTO_INCREMENT,
  `PickPackDtlID` INT,
  `TransportOrderCode` TEXT,
  `DomesticDeliveryCode` TEXT,
  `LogisticsTransferDtlCode` TEXT,
  `IsFinish` TINYINT(1),
  `PickTime` DATETIME,
  `PickUserID` INT,
  `PickCancel` TINYINT(1),
  `Remake` TEXT,
  PRIMARY KEY (`PickPackDetailID`)
);
CREATE TABLE IF NOT EXISTS `Tst_PickPackDtl` (
  `PickPackDtlID` INT NOT NULL AUTO_INCREMENT,
  `LogisticsTransferDtlCode` TEXT,
  `BatchNo` TEXT,
  `LogisticsTransferMstCode` TEXT,
  `PickReasonID` INT,
  `StatusFlag` INT,
  `UpdateUser` INT,
  `UpdateTime` DATETIME,
  `Remake` TEXT,
  PRIMARY KEY (`PickPackDtlID`)
);
CREATE TABLE IF NOT EXISTS `Tst_PickPackMst` (
  `PickPackMstID` INT NOT NULL AUTO_INCREMENT,
  `BatchNo` TEXT,
  `FlightTime` DATETIME,
  `StatusFlag` INT,
  `CreateUser` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `Remake` TEXT,
  PRIMARY KEY (`PickPackMstID`)
);
CREATE TABLE IF NOT EXISTS `Tst_PickPackReasonConfig` (
  `ReasonID` INT NOT NULL AUTO_INCREMENT,
  `ReasonIndex` INT,
  `ReasonName` TEXT,
  `StatusFlag` INT,
  `SoundId` TEXT,
  `Remake` TEXT,
  PRIMARY KEY (`ReasonID`)
);
CREATE TABLE IF NOT EXISTS `Tst_PickPackReasons` (
  `PickPackReasonsID` INT NOT NULL AUTO_INCREMENT,
  `PickPackDetailID` INT,
  `DomesticDeliveryCode` TEXT,
  `ReasonID` INT,
  `Remake` TEXT,
  PRIMARY KEY (`PickPackReasonsID`)
);
CREATE TABLE IF NOT EXISTS `Tst_PlatformPushList` (
  `ID` INT NOT NULL AUTO_INCREMENT,
  `PushType` VARCHAR(10),
  `Data` TEXT,
  `Status` INT,
  `PlatformID` INT,
  `LastPushTime` DATETIME,
  `PushFailedTimes` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `UpdateTime` DATETIME,
  `UpdateUser` INT,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `Tst_PrintSingle` (
  `SingleID` INT NOT NULL AUTO_INCREMENT,
  `SingleCode` VARCHAR(11),
  `Title` VARCHAR(50),
  `Quantity` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `Riders` INT,
  PRIMARY KEY (`SingleID`)
);
CREATE TABLE IF NOT EXISTS `Tst_ReNameOrderRecord` (
  `ID` BIGINT NOT NULL AUTO_INCREMENT,
  `TransportFormMstID` BIGINT,
  `ActionName` TEXT,
  `Remark` TEXT,
  `CreateUser` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `DeleteUser` INT DEFAULT 0,
  `UpdateTime` DATETIME,
  `DeleteTime` DATETIME,
  PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `Tst_ReportAnalyze` (
  `ID` INT NOT NULL AUTO_INCREMENT,
  `Year` INT,
  `Month` INT,
  `Day` INT,
  `OrderAmount` DECIMAL(18,4),
  `Weight` DECIMAL(18,4),
  `Count` INT,
  `Type` INT,
  PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `Tst_SfDtb` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `Province` VARCHAR(50),
  `City` VARCHAR(50),
  `District` VARCHAR(50),
  `Street` VARCHAR(50),
  `DTB` VARCHAR(50),
  `PackagingArea` VARCHAR(50),
  `PackageNo` VARCHAR(30),
  `CityCode` VARCHAR(10),
  `CreateUser` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `Tst_ShelfTemp` (
  `ShelfID` INT NOT NULL AUTO_INCREMENT,
  `ShelfName` VARCHAR(20),
  `Length` DECIMAL(18,4),
  `Width` DECIMAL(18,4),
  `Height` DECIMAL(18,4),
  `Row` INT,
  `Column` INT,
  `StatusFlag` SMALLINT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `UpdateTime` DATETIME,
  `UpdateUser` INT,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  PRIMARY KEY (`ShelfID`)
);
CREATE TABLE IF NOT EXISTS `Tst_SINOGZCode` (
  `SINOGZID` INT NOT NULL AUTO_INCREMENT,
  `SINOGZCode` TEXT,
  `IsReceive` TINYINT(1),
  `ReceiveTime` DATETIME,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  PRIMARY KEY (`SINOGZID`)
);
CREATE TABLE IF NOT EXISTS `Tst_SPCode` (
  `SPID` INT NOT NULL AUTO_INCREMENT,
  `SPCode` TEXT,
  `IsReceive` TINYINT(1),
  `ReceiveTime` DATETIME,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  PRIMARY KEY (`SPID`)
);
CREATE TABLE IF NOT EXISTS `Tst_SplitTransportDtl` (
  `SplitTransportDtlID` INT NOT NULL,
  `NewTransportOrderCode` TEXT,
  `StatusFlag` SMALLINT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `UpdateTime` DATETIME,
  `UpdateUser` INT,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  `TransportFormMstGuid` CHAR(36),
  PRIMARY KEY (`SplitTransportDtlID`)
);
CREATE TABLE IF NOT EXISTS `Tst_SplitTransportOrder` (
  `SplitID` INT NOT NULL AUTO_INCREMENT,
  `TransportOrderCode` TEXT,
  `NewTransportOrderCode` TEXT,
  `Weight` DECIMAL(18,4),
  `WeightUnit` INT,
  `VWarehouseID` INT,
  `WarehouseOutTime` DATETIME,
  `WarehouseOutUser` INT,
  `InterDeliveryCode` TEXT,
  `InterLogisticsID` INT,
  `DeliveryCode` TEXT,
  `LogisticsID` INT,
  `ChangeOrderTime` DATETIME,
  `ChangeOrderUser` INT,
  `StatusFlag` SMALLINT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `UpdateTime` DATETIME,
  `UpdateUser` INT,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  `LogisticsTransferMstID` INT,
  `LogisticsTransferDtlID` INT,
  `Channel` INT,
  PRIMARY KEY (`SplitID`)
);
CREATE TABLE IF NOT EXISTS `Tst_ThirdPartyCode` (
  `ID` CHAR(36) NOT NULL DEFAULT (UUID()),
  `ChannelCode` VARCHAR(20),
  `Code` TEXT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `UpdateTime` DATETIME,
  `Status` INT,
  PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `Tst_TrackingContent` (
  `TrackingContentID` INT NOT NULL AUTO_INCREMENT,
  `OrderCode` VARCHAR(100),
  `TrackingDate` DATETIME,
  `TrackingContent` VARCHAR(200),
  `TrackingTag` VARCHAR(100),
  `TrackingCompany` VARCHAR(200),
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  PRIMARY KEY (`TrackingContentID`)
);
CREATE TABLE IF NOT EXISTS `Tst_Trackings` (
  `OrderCode` VARCHAR(100) NOT NULL,
  `TrackingCode` VARCHAR(100),
  `TrackingCompany` VARCHAR(100),
  `TrackingStatus` INT,
  `TrackingCurrentTag` VARCHAR(100),
  `TrackingCount` INT,
  `UseriD` INT,
  `UserCode` VARCHAR(50),
  `TrackingFirstDate` DATETIME,
  `TrackingFirstContent` VARCHAR(200),
  `TrackingLastDate` DATETIME,
  `TrackingLastContent` VARCHAR(200),
  `TrackingCreateTime` DATETIME,
  `TrackingUpdateTime` DATETIME,
  `TrackingDeleteUser` INT,
  `TrackingDeleteTime` DATETIME,
  `WarehouseOutTime` DATETIME,
  `ChannelCode` VARCHAR(50),
  `AftershipID` VARCHAR(50),
  PRIMARY KEY (`OrderCode`)
);
CREATE TABLE IF NOT EXISTS `Tst_TransferLogisticsTrack` (
  `TrackID` INT NOT NULL AUTO_INCREMENT,
  `LogisticsTrackMsg` TEXT,
  `DeliveryCode` TEXT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `UpdateTime` DATETIME,
  `IsFinish` TINYINT(1),
  PRIMARY KEY (`TrackID`)
);
CREATE TABLE IF NOT EXISTS `Tst_TransitOtherCostsDtl` (
  `TransitOtherCostsDtlID` INT NOT NULL AUTO_INCREMENT,
  `OrderCode` TEXT,
  `GoodsName` TEXT,
  `Quantity` DECIMAL(18,4),
  `Value` DECIMAL(18,4),
  `Percentage` DECIMAL(18,4),
  `Amount` DECIMAL(18,4),
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `UpdateTime` DATETIME,
  `UpdateUser` INT,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  `Unit` TEXT,
  `ReceiptAmount` DECIMAL(18,4),
  `ReceiptNo` TEXT,
  `TotalAmount` DECIMAL(18,4),
  `Receivables` DECIMAL(18,4),
  `FormalitiesFee` DECIMAL(18,4),
  PRIMARY KEY (`TransitOtherCostsDtlID`)
);
CREATE TABLE IF NOT EXISTS `Tst_TransitOtherCostsMst` (
  `TransitOtherCostsMstID` INT NOT NULL AUTO_INCREMENT,
  `OrderCode` TEXT,
  `OutSideCode` TEXT,
  `DeliveryCode` TEXT,
  `TransportOrderCode` TEXT,
  `PayFlag` SMALLINT,
  `PayName` TEXT,
  `PayTime` DATETIME,
  `OrderType` INT,
  `OrderAmount` DECIMAL(18,4),
  `OrderPayGuiID` CHAR(36),
  `Remarks` TEXT,
  `StatusFlag` SMALLINT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `UpdateTime` DATETIME,
  `UpdateUser` INT,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  `Checkpoint` TEXT,
  `UserID` INT,
  `TotalTransportCode` TEXT,
  PRIMARY KEY (`TransitOtherCostsMstID`)
);
CREATE TABLE IF NOT EXISTS `Tst_TransportBusinessMst` (
  `TransportBusinessMstID` BIGINT NOT NULL AUTO_INCREMENT,
  `TransportBusinessMstCode` TEXT,
  `TransportBusinessMstGuid` CHAR(36),
  `TransportBusinessName` TEXT,
  `DeliveryOrderMstID` INT,
  `VWarehouseID` INT,
  `LogisticsID` INT,
  `DeliveryCode` TEXT,
  `UserCode` TEXT,
  `UserRemark` TEXT,
  `Weight` DECIMAL(18,4),
  `Volume` TEXT,
  `TotalWeight` DECIMAL(18,4),
  `LengthUnit` INT,
  `WeightUnit` INT,
  `AddedServices` TEXT,
  `OtherAddedServices` TEXT,
  `OSWarehouseInTime` DATETIME,
  `OSWarehouseInUser` INT,
  `Remarks` TEXT,
  `StatusFlag` SMALLINT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `UpdateTime` DATETIME,
  `UpdateUser` INT,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  `ExternalCode` TEXT,
  `StorageCode` TEXT,
  `StoreCode` TEXT,
  `SZWarehouseInTime` DATETIME,
  `SZWarehouseInUser` INT,
  `TransportMode` INT,
  `Quantity` INT,
  `TransportationCosts` DECIMAL(18,4),
  `Category` TEXT,
  `PrintFlag` TINYINT(1),
  `ProductPrice` DECIMAL(18,4),
  `Province` TEXT,
  `City` TEXT,
  `Address` TEXT,
  `TrueName` TEXT,
  `Mobile` TEXT,
  PRIMARY KEY (`TransportBusinessMstID`)
);
CREATE TABLE IF NOT EXISTS `Tst_TransportChannel` (
  `ChannelID` INT NOT NULL AUTO_INCREMENT,
  `ChannelCode` VARCHAR(20),
  `ChannelName` VARCHAR(50),
  `CategoryPath` VARCHAR(500),
  `StatusFlag` SMALLINT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `UpdateTime` DATETIME,
  `UpdateUser` INT,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  `Checkpoint` VARCHAR(200),
  `ParentChannelID` INT,
  `HasFrontShow` TINYINT(1),
  `ChannelLogo` TEXT,
  `ChannelFrontSort` INT,
  `ChannelWarehouseBind` VARCHAR(100),
  `ChannelHistory` VARCHAR(4000),
  `ChannelFrontName` VARCHAR(200),
  `ChannelTimeRemark` VARCHAR(2000),
  `ChannelPayRemark` VARCHAR(2000),
  `HasChildChannel` TINYINT(1),
  `HasSpecialChannel` TINYINT(1),
  `HasUploadIDCard` TINYINT(1),
  `ChannelDocuments` VARCHAR(1000),
  `MaxTransportCount` INT,
  `ProductCode` VARCHAR(10),
  `cDescription` VARCHAR(2000),
  `DisplayDisableCategory` TINYINT(1),
  `TransportWay` INT,
  `DomesticTimeSpan` VARCHAR(200),
  `TimeSeparate` TINYINT(1),
  `HasChannel` TINYINT(1),
  `CultureInfoStr` VARCHAR(20),
  `IsCarryPort` INT,
  `DeclaredValueLimit` DECIMAL(18,4),
  `WeightLimit` DECIMAL(18,4),
  `NeedSpecAndBrand` TINYINT(1),
  `IsRushProduct` TINYINT(1),
  `SingleDeclaredValueLimit` DECIMAL(18,4),
  `YearLimit` TINYINT(1),
  PRIMARY KEY (`ChannelID`)
);
CREATE TABLE IF NOT EXISTS `Tst_TransportClaim` (
  `TransportClaimID` INT NOT NULL AUTO_INCREMENT,
  `TransportClaimName` VARCHAR(60),
  `TransportFormMstGUID` CHAR(36),
  `VWarehouseID` INT,
  `LogisticsID` INT,
  `DeliveryCode` VARCHAR(40),
  `UserRemark` VARCHAR(200),
  `Weight` DECIMAL(18,4),
  `TotalWeight` DECIMAL(18,4),
  `LengthUnit` INT,
  `WeightUnit` INT,
  `Volume` VARCHAR(30),
  `StatusFlag` SMALLINT,
  `Remark` VARCHAR(300),
  `UserCode` VARCHAR(12),
  `UserID` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `UpdateTime` DATETIME,
  `UpdateUser` INT,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  `StorageCode` VARCHAR(20),
  `Package` INT,
  `StoreCode` VARCHAR(50),
  `TransportMode` INT,
  `IsTaoBao` TINYINT(1),
  `ReturnFlag` SMALLINT,
  `AttachParam` VARCHAR(200),
  `IVRCode` VARCHAR(20),
  `IsFreePostage` TINYINT(1),
  `ImageUrl` TEXT,
  `IsClaimRush` TINYINT(1),
  `TransportOrderCode` VARCHAR(20),
  PRIMARY KEY (`TransportClaimID`)
);
CREATE TABLE IF NOT EXISTS `Tst_TransportClaimGoods` (
  `ClaimID` INT NOT NULL AUTO_INCREMENT,
  `ImgNow` VARCHAR(60),
  `ImgWeb` VARCHAR(60),
  `GoodsName` VARCHAR(200),
  `UPC` VARCHAR(20),
  `GooDsURL` VARCHAR(100),
  `StoreCode` VARCHAR(10),
  `Quantity` INT,
  `StatusFlag` SMALLINT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `UpdateTime` DATETIME,
  `UpdateUser` INT,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  `TransportOrderCode` VARCHAR(14),
  `Remark` VARCHAR(1000),
  `ServiceRemark` VARCHAR(1000),
  `LogisticNumber` VARCHAR(200),
  `ParentID` INT,
  `TransportFormMstID` BIGINT,
  `OnShelfRemark` VARCHAR(1000),
  PRIMARY KEY (`ClaimID`)
);
CREATE TABLE IF NOT EXISTS `Tst_TransportClaimItem` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `UPCCode` VARCHAR(50),
  `CategoryId` INT,
  `CategoryName` VARCHAR(500),
  `ProductName` VARCHAR(500),
  `Brand` VARCHAR(500),
  `ProductWeight` DECIMAL(18,4),
  `Spec` VARCHAR(50),
  `ItemPictureURL` VARCHAR(500),
  `ProductDesc` VARCHAR(500),
  `UnitPrice` DECIMAL(18,4),
  `TransportClaimId` INT,
  `ProductNumber` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `DeleteTime` DATETIME,
  `DeleteUser` INT DEFAULT 0,
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `Tst_TransportDetailTemp` (
  `DetailID` INT NOT NULL AUTO_INCREMENT,
  `Year` INT,
  `Month` INT,
  `Date` INT,
  `VWarehouseID` INT,
  `StorageCount` INT,
  `StorageWeight` DECIMAL(18,4),
  `MergerCount` INT,
  `OutWarehouseCount` INT,
  `OutWarehouseWeight` DECIMAL(18,4),
  `TransportCount` INT,
  PRIMARY KEY (`DetailID`)
);
CREATE TABLE IF NOT EXISTS `Tst_TransportFromDtl` (
  `TransportFormDtlID` BIGINT NOT NULL AUTO_INCREMENT,
  `TransportFormMstGuid` CHAR(36),
  `ProductCatalogID` INT,
  `ProductCatalogIDPath` VARCHAR(100),
  `ProductName` VARCHAR(300),
  `ProductNum` INT,
  `ProductPirce` DECIMAL(18,4),
  `CurrencyEnum` INT,
  `StatusFlag` SMALLINT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `UpdateTime` DATETIME,
  `UpdateUser` INT,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  `ExternalID` INT,
  `CatalogName` VARCHAR(20),
  PRIMARY KEY (`TransportFormDtlID`)
);
CREATE TABLE IF NOT EXISTS `Tst_TransportFromMst` (
  `TransportFormMstID` BIGINT NOT NULL AUTO_INCREMENT,
  `TransportFormMstCode` VARCHAR(14),
  `TransportFormMstGuid` CHAR(36),
  `TransportFormName` VARCHAR(60),
  `DeliveryOrderMstID` INT,
  `VWarehouseID` INT,
  `LogisticsID` INT,
  `DeliveryCode` VARCHAR(40),
  `UserCode` VARCHAR(8),
  `UserRemark` VARCHAR(200),
  `Weight` DECIMAL(18,4),
  `Volume` VARCHAR(30),
  `TotalWeight` DECIMAL(18,4),
  `LengthUnit` INT,
  `WeightUnit` INT,
  `AddedServices` VARCHAR(10),
  `OtherAddedServices` VARCHAR(100),
  `TransportOrderCode` VARCHAR(50),
  `OSWarehouseInTime` DATETIME,
  `OSWarehouseInUser` INT,
  `LogisticsTransferMstID` INT,
  `ChangeFlag` TINYINT(1),
  `OutFlag` TINYINT(1),
  `Remarks` VARCHAR(500),
  `PayFlag` SMALLINT,
  `PayName` VARCHAR(20),
  `StatusFlag` SMALLINT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `UpdateTime` DATETIME,
  `UpdateUser` INT,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  `ExternalCode` VARCHAR(20),
  `FinishKey` TINYINT(1),
  `StorageCode` VARCHAR(20),
  `Package` INT,
  `StoreCode` VARCHAR(10),
  `ChannelCode` VARCHAR(10),
  `QuickPayment` TINYINT(1),
  `AddressID` INT,
  `CheckFlag` TINYINT(1),
  `LogisticsTransferDtlID` INT,
  `SZWarehouseInTime` DATETIME,
  `SZWarehouseInUser` INT,
  `TransportMode` INT,
  `CheckUser` INT,
  `CheckTime` DATETIME,
  `StoreTime` DATETIME,
  `Indemnity` TINYINT(1),
  `CatalogNameEXR` VARCHAR(200),
  `ProductNameEXR` VARCHAR(2000),
  `ProductNumEXR` INT,
  `ProductPirceEXR` DECIMAL(18,4),
  `ReturnFlag` SMALLINT,
  `IsMerger` TINYINT(1),
  `USAWarehouseInTime` DATETIME,
  `USAWarehouseInUser` INT,
  `Remark` TEXT,
  `TransportLocus` TINYINT(1),
  `IsIssue` TINYINT(1),
  `HasInsure` TINYINT(1),
  `OtherChannel` VARCHAR(20),
  `TrueName` VARCHAR(30),
  `AddressInfo` VARCHAR(255),
  `AreaNamePath` VARCHAR(100),
  `Mobile` VARCHAR(15),
  `PostCode` VARCHAR(10),
  `SenderName` VARCHAR(50),
  `SenderAddress` VARCHAR(255),
  `SenderMobile` VARCHAR(20),
  `HKWarehouseInUser` INT,
  `HKWarehouseInTime` DATETIME,
  PRIMARY KEY (`TransportFormMstID`)
);
CREATE TABLE IF NOT EXISTS `Tst_TransportMode` (
  `ModeID` INT NOT NULL AUTO_INCREMENT,
  `ModeName` VARCHAR(50),
  `ModeCode` VARCHAR(20),
  `StatusFlag` SMALLINT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `UpdateTime` DATETIME,
  `UpdateUser` INT,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  PRIMARY KEY (`ModeID`)
);
CREATE TABLE IF NOT EXISTS `Tst_TransportOrder` (
  `TransportOrderID` BIGINT NOT NULL AUTO_INCREMENT,
  `TransportOrderCode` VARCHAR(14),
  `VWarehouseID` INT,
  `WarehouseOutTime` DATETIME,
  `WarehouseOutUser` INT,
  `InterDeliveryCode` VARCHAR(40),
  `InterLogisticsID` INT,
  `DeliveryCode` VARCHAR(30),
  `LogisticsID` INT,
  `ChangeOrderTime` DATETIME,
  `ChangeOrderUser` INT,
  `Weight` DECIMAL(18,4),
  `Volume` VARCHAR(30),
  `TotalWeight` DECIMAL(18,4),
  `LengthUnit` INT,
  `WeightUnit` INT,
  `TrueName` VARCHAR(50),
  `LogisticsTransferMstID` INT,
  `LogisticsTransferDtlID` INT,
  `InsuranceCosts` DECIMAL(18,4),
  `AreaID` INT,
  `AreaIDPath` VARCHAR(50),
  `AreaNamePath` VARCHAR(100),
  `Adrress` VARCHAR(200),
  `ZipCode` VARCHAR(10),
  `Mobile` VARCHAR(20),
  `Email` VARCHAR(80),
  `IDCard` VARCHAR(30),
  `IDCardFile` VARCHAR(150),
  `TelNoticeFlag` TINYINT(1),
  `DeliveryTimeType` TINYINT UNSIGNED,
  `Remarks` VARCHAR(500),
  `OrderPayGuiID` CHAR(36),
  `PayFlag` SMALLINT,
  `PayName` VARCHAR(20),
  `Difference` DECIMAL(18,4),
  `StatusFlag` SMALLINT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `UpdateTime` DATETIME,
  `UpdateUser` INT,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  `PrintCode` VARCHAR(50),
  `Package` INT,
  `PrintFlag` TINYINT(1),
  `Channel` INT,
  `QuickPayment` TINYINT(1),
  `JobNum` VARCHAR(10),
  `FromMstCount` INT,
  `FromMstSZCount` INT,
  `ExternalCode` VARCHAR(50),
  `IsFinish` TINYINT(1),
  `PrintSingleDate` DATETIME,
  `IDCardFileOther` VARCHAR(150),
  `DimensionCode` VARCHAR(20),
  `IDStatusFlag` INT,
  PRIMARY KEY (`TransportOrderID`)
);
CREATE TABLE IF NOT EXISTS `Tst_TransportOrderDetailTrace` (
  `TransportOrderTraceID` BIGINT NOT NULL AUTO_INCREMENT,
  `TransportOrderCode` VARCHAR(20),
  `TrackStatusID` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `AreaID` INT,
  `Descriptions` VARCHAR(300),
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  `StatusFlag` INT,
  PRIMARY KEY (`TransportOrderTraceID`)
);
CREATE TABLE IF NOT EXISTS `Tst_TransportRiders` (
  `RidersID` INT NOT NULL AUTO_INCREMENT,
  `RidersName` VARCHAR(50),
  `ParentID` INT,
  `StatusFlag` SMALLINT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `UpdateTime` DATETIME,
  `UpdateUser` INT,
  `DeleteTime` DATETIME,
  `DeleteUser` INT DEFAULT 0,
  PRIMARY KEY (`RidersID`)
);
CREATE TABLE IF NOT EXISTS `Tst_TranSportSeparate` (
  `SeparateID` INT NOT NULL AUTO_INCREMENT,
  `SerialNumber` INT,
  `DeliveryCode` VARCHAR(50),
  `SortOrder` INT,
  `IsArrival` TINYINT(1),
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `DeleteUser` INT DEFAULT 0,
  `OriginalCode` VARCHAR(50),
  `StoreCode` VARCHAR(10),
  `StoreTime` DATETIME,
  PRIMARY KEY (`SeparateID`)
);
CREATE TABLE IF NOT EXISTS `Tst_TranSportSeparateChild` (
  `ChildID` INT NOT NULL AUTO_INCREMENT,
  `ParentCode` VARCHAR(50),
  `SerialNumber` INT,
  `DeliveryCode` VARCHAR(50),
  `SortOrder` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `DeleteUser` INT DEFAULT 0,
  `IsArrival` TINYINT(1),
  `StoreCode` VARCHAR(10),
  `StoreTime` DATETIME,
  PRIMARY KEY (`ChildID`)
);
CREATE TABLE IF NOT EXISTS `Tst_TranSportSettleAccounts` (
  `SAID` INT NOT NULL AUTO_INCREMENT,
  `CompanyName` VARCHAR(20),
  `CompanyCode` VARCHAR(10),
  `IsDisplay` TINYINT(1),
  `StatusFlag` SMALLINT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `UpdateTime` DATETIME,
  `UpdateUser` INT,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  PRIMARY KEY (`SAID`)
);
CREATE TABLE IF NOT EXISTS `Tst_TTKDCode` (
  `TTID` INT NOT NULL AUTO_INCREMENT,
  `TTKDCode` TEXT,
  `CodeType` INT,
  `IsUse` TINYINT(1),
  `UseTime` DATETIME,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `IsForecast` TINYINT(1),
  `IsForecastOK` TINYINT(1),
  PRIMARY KEY (`TTID`)
);
CREATE TABLE IF NOT EXISTS `Tst_TTKDCodeAgent` (
  `TTID` INT NOT NULL AUTO_INCREMENT,
  `TTKDCode` TEXT,
  `CodeType` INT,
  `IsUse` TINYINT(1),
  `UseTime` DATETIME,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `IsForecast` TINYINT(1),
  `IsForecastOK` TINYINT(1),
  PRIMARY KEY (`TTID`)
);
CREATE TABLE IF NOT EXISTS `Tst_TTKDDTB` (
  `ID` INT NOT NULL AUTO_INCREMENT,
  `Province` VARCHAR(50),
  `City` VARCHAR(50),
  `District` VARCHAR(50),
  `DTB` VARCHAR(50),
  `PackagingArea` VARCHAR(50),
  `PackageNo` VARCHAR(30),
  `CreateUser` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `Tst_UrgeDeliver` (
  `ID` BIGINT NOT NULL AUTO_INCREMENT,
  `TransportFormMstID` BIGINT,
  `UrgeType` INT,
  `UrgeStatus` INT,
  `TaskID` TEXT,
  `UpdateTime` DATETIME,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `UrgeTime` DATETIME,
  `UpdateUser` INT,
  PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `Tst_VirtualAddress` (
  `AddressID` INT NOT NULL AUTO_INCREMENT,
  `EnglishName` VARCHAR(100),
  `AddressName` VARCHAR(100),
  `AddressInfo` VARCHAR(100),
  `AddressInfo2` VARCHAR(100),
  `AreaID` INT,
  `AreaIDPath` VARCHAR(50),
  `AreaNamePath` VARCHAR(100),
  `PostCode` VARCHAR(15),
  `Tel` VARCHAR(20),
  `DefaultFlag` TINYINT(1),
  `SortOrder` INT,
  `LengthUnit` INT,
  `WeightUnit` INT,
  `CityCode` VARCHAR(3),
  `StatusFlag` SMALLINT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `UpdateTime` DATETIME,
  `UpdateUser` INT,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  `CurrencyID` INT,
  `SupportMerger` INT,
  `WarehouseCode` VARCHAR(5),
  `IsShowFront` TINYINT(1),
  `Country` VARCHAR(20),
  `Countryname` VARCHAR(20),
  `CountryCode2` VARCHAR(20),
  `AirportCode` VARCHAR(4),
  `AirportName` VARCHAR(50),
  PRIMARY KEY (`AddressID`)
);
CREATE TABLE IF NOT EXISTS `Tst_Warehouse` (
  `WarehouseID` INT NOT NULL AUTO_INCREMENT,
  `WarehouseName` VARCHAR(20),
  `WarehouseCode` VARCHAR(2),
  `VirtualID` INT,
  `TemplateID` INT,
  `StatusFlag` SMALLINT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `UpdateTime` DATETIME,
  `UpdateUser` INT,
  `DeleteUser` INT DEFAULT 0,
  `DeleteTime` DATETIME,
  PRIMARY KEY (`WarehouseID`)
);
CREATE TABLE IF NOT EXISTS `Tst_WarehouseProductCategory` (
  `ID` INT NOT NULL AUTO_INCREMENT,
  `VirtualAddressID` INT,
  `ChannelID` INT,
  `CatalogID` INT,
  `CreateUser` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `UpdateUser` INT,
  `UpdateTime` DATETIME,
  `IsEnabled` TINYINT(1),
  `IdPath` VARCHAR(100),
  PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `Tst_WarehouseStore` (
  `StoreID` INT NOT NULL,
  `WarehouseID` INT,
  `StoreCode` VARCHAR(10),
  `UserID` INT,
  `IsStore` TINYINT(1),
  `DeleteFlag` TINYINT(1),
  PRIMARY KEY (`StoreID`)
);
CREATE TABLE IF NOT EXISTS `Tst_WbBagCode` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `BagCode` VARCHAR(50),
  `WarehouseCode` VARCHAR(10),
  `Weight` DECIMAL(18,4),
  `Status` TINYINT UNSIGNED,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `FinishTime` DATETIME,
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `Tst_WbBagPackage` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `BagCode` VARCHAR(50),
  `OsDeliverCode` VARCHAR(50),
  `InBagTime` DATETIME,
  `Operator` INT,
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `Tst_WbBatch` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `BatchCode` VARCHAR(50),
  `OutsourcersCode` VARCHAR(50),
  `Status` TINYINT UNSIGNED,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `FinishTime` DATETIME,
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `Tst_WbBatchBag` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `BatchCode` VARCHAR(50),
  `BagCode` VARCHAR(50),
  `InBatchTime` DATETIME,
  `Operator` INT,
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `Tst_WbOutsourcers` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `OutsourcersCode` VARCHAR(50),
  `OutsourcersName` VARCHAR(50),
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `Tst_WZCode` (
  `WZID` INT NOT NULL AUTO_INCREMENT,
  `WZCode` VARCHAR(20),
  `IsReceive` TINYINT(1),
  `ReceiveTime` DATETIME,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  PRIMARY KEY (`WZID`)
);
CREATE TABLE IF NOT EXISTS `Tst_WzConstant` (
  `ID` INT NOT NULL AUTO_INCREMENT,
  `StartPoint` VARCHAR(200),
  `SenderName` VARCHAR(200),
  `SenderCompany` VARCHAR(200),
  `SenderCity` VARCHAR(200),
  `SenderAddress` VARCHAR(500),
  `SenderPostcode` VARCHAR(200),
  `SenderPhone` VARCHAR(200),
  `SenderMobile` VARCHAR(200),
  PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `Tst_YundaCode` (
  `ID` INT NOT NULL AUTO_INCREMENT,
  `YundaCode` TEXT,
  `IsReceive` TINYINT(1),
  `ReceiveTime` DATETIME,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `pdf_info` TEXT,
  PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `Tst_YundaConstant` (
  `ID` INT NOT NULL AUTO_INCREMENT,
  `StartPoint` TEXT,
  `SenderName` TEXT,
  `SenderCompany` TEXT,
  `SenderCity` TEXT,
  `SenderAddress` TEXT,
  `SenderPostcode` TEXT,
  `SenderPhone` TEXT,
  `SenderMobile` TEXT,
  `SenderBranch` TEXT,
  `YundaUserName` TEXT,
  `YundaPassword` TEXT,
  `DebugPassword` TEXT,
  `Interface_URL` TEXT,
  `ShortCode` TEXT,
  `DeleteUser` INT DEFAULT 0,
  PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `Tst_ZFCode` (
  `SPID` INT NOT NULL AUTO_INCREMENT,
  `SPCode` VARCHAR(20),
  `IsReceive` TINYINT(1),
  `ReceiveTime` DATETIME,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  PRIMARY KEY (`SPID`)
);
CREATE TABLE IF NOT EXISTS `TWX_ReportAnalyze` (
  `ID` INT NOT NULL AUTO_INCREMENT,
  `Year` INT,
  `Month` INT,
  `Day` INT,
  `OrderAmount` DECIMAL(18,4),
  `Weight` DECIMAL(18,4),
  `Count` INT,
  `Type` INT,
  PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `UpdateTransportTemp` (
  `ID` INT NOT NULL AUTO_INCREMENT,
  `TransportOrderCode` TEXT,
  `BatchNo` TEXT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `Remarks` TEXT,
  `StatusFlag` INT,
  `TransportFormMstID` BIGINT,
  `TransportOrderId` BIGINT,
  PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `VpostSignInfo` (
  `Id` INT NOT NULL AUTO_INCREMENT,
  `OrderNumber` VARCHAR(50),
  `SignTime` DATETIME,
  `SignUserId` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  PRIMARY KEY (`Id`)
);
CREATE TABLE IF NOT EXISTS `WFE_FunctionsInfo` (
  `FunctionID` INT NOT NULL AUTO_INCREMENT,
  `FunctionName` VARCHAR(500),
  `AssemblyName` VARCHAR(500),
  `ClassName` VARCHAR(500),
  `MethodName` VARCHAR(500),
  `StatusFlag` SMALLINT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUser` INT,
  `UpdateTime` DATETIME,
  `UpdateUser` INT,
  `DeleteTime` DATETIME,
  `DeleteUser` INT DEFAULT 0,
  PRIMARY KEY (`FunctionID`)
);
CREATE TABLE IF NOT EXISTS `WFE_StepsFunctions` (
  `ID` INT NOT NULL AUTO_INCREMENT,
  `FunctionID` INT,
  `StepID` CHAR(36),
  `WfID` INT,
  `Type` INT,
  `WorkFlowGUID` CHAR(36),
  `IsComplete` INT,
  PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `WFE_WorkFlowInfo` (
  `WorkFlowInfoID` INT NOT NULL AUTO_INCREMENT,
  `ObjectType` INT,
  `ObjectID` TEXT,
  `WFType` INT,
  `WFTemplateID` INT,
  `StartUserID` INT,
  `ReferenceValue` DOUBLE,
  `CurrentUser` TEXT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `IsComplete` TINYINT(1),
  `WFMap` TEXT,
  `UpdateTime` DATETIME,
  `UpdateUser` INT,
  `DeleteTime` DATETIME,
  `DeleteUser` INT DEFAULT 0,
  `CurrenStepID` TEXT,
  `WFName` TEXT,
  `WFSTatus` INT,
  `NextUserId` TEXT,
  `NextStepID` TEXT,
  `WorkFlowGUID` CHAR(36),
  PRIMARY KEY (`WorkFlowInfoID`)
);
CREATE TABLE IF NOT EXISTS `WFE_WorkFlowInfoSteps` (
  `ActivityID` CHAR(36) NOT NULL,
  `WfID` INT,
  `ID` INT,
  `ActivityName` TEXT,
  `ActivityTitle` TEXT,
  `ZIndex` INT,
  `Type` TEXT,
  `SignObjType` INT,
  `ObjID` INT,
  `ExecuteFuctions` TEXT,
  `WorkFlowGUID` CHAR(36),
  PRIMARY KEY (`ActivityID`)
);
CREATE TABLE IF NOT EXISTS `WFE_WorkFlowSteps` (
  `ID` INT NOT NULL AUTO_INCREMENT,
  `WFInfoID` INT,
  `OperateType` INT,
  `Comments` VARCHAR(500),
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `CreateUserID` INT,
  `CreateUserName` VARCHAR(50),
  `ActivityID` CHAR(36),
  `WorkFlowGUID` CHAR(36),
  PRIMARY KEY (`ID`)
);
CREATE TABLE IF NOT EXISTS `WFE_WorkFlowTemplates` (
  `TemplateID` INT NOT NULL AUTO_INCREMENT,
  `TemplateName` VARCHAR(50),
  `Remark` VARCHAR(500),
  `StatusFlag` SMALLINT,
  `CreateUser` INT,
  `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `UpdateUser` INT,
  `UpdateTime` DATETIME,
  `CompareName` VARCHAR(50),
  `CompareValue` DOUBLE,
  `DeleteTime` DATETIME,
  `DeleteUser` INT DEFAULT 0,
  PRIMARY KEY (`TemplateID`)
);
CREATE TABLE IF NOT EXISTS `WMS_Orders` (
  `OrdersID` INT NOT NULL AUTO_INCREMENT,
  `warehouseCode` TEXT,
  `orderCode` TEXT,
  `createTime` DATETIME DEFAULT CURRENT_TIMESTAMP,
  `status` TEXT,
  `shippingNumber` TEXT,
  `carrierCode` TEXT,
  `shippingTime` DATETIME,
  `Orderweight` FLOAT,
  `isOda` TEXT,
  `fullName` TEXT,
  `countryCode` TEXT,
  `street` TEXT,
  `city` TEXT,
  `state` TEXT,
  `postalCode` TEXT,
  `email` TEXT,
  `phone` TEXT,
  `company` TEXT,
  `doorplate` TEXT,
  `modifyTime` DATETIME,
  `interceptStatus` TEXT,
  `DealStatus` TEXT,
  `DealTime` DATETIME,
  `IsError` TEXT,
  `ErrorDetail` TEXT,
  `CustomerCode` TEXT,
  `batchCode` TEXT,
  `ReferenceCode` TEXT,
  `IsPush` TINYINT(1),
  `PushErrorCount` INT,
  `IsGetTracking` INT,
  PRIMARY KEY (`OrdersID`)
);
CREATE TABLE IF NOT EXISTS `Gy_TaxData` (`Id` INT NOT NULL AUTO_INCREMENT, `TaxNo` VARCHAR(50), `MeasureUnit` VARCHAR(50), PRIMARY KEY (`Id`));
CREATE TABLE IF NOT EXISTS `Random_sendInfo` (`id` INT NOT NULL AUTO_INCREMENT, `sendname` VARCHAR(100), `sendmobile` VARCHAR(50), `sendcity` VARCHAR(100), `sendstreetaddress` VARCHAR(500), `sendcountry` VARCHAR(50), PRIMARY KEY (`id`));
CREATE TABLE IF NOT EXISTS `Sys_PdaMenu` (`id` INT NOT NULL AUTO_INCREMENT, `Code` VARCHAR(100), `DeleteUser` INT DEFAULT 0, PRIMARY KEY (`id`));
CREATE TABLE IF NOT EXISTS `Sys_PdaMenuRoleRelation` (`Id` INT NOT NULL AUTO_INCREMENT, `MenuId` INT, `RoleId` INT, `DeleteUser` INT DEFAULT 0, PRIMARY KEY (`Id`));
CREATE TABLE IF NOT EXISTS `Sys_PdaUserRoleRelation` (`Id` INT NOT NULL AUTO_INCREMENT, `UserId` INT, `RoleId` INT, `DeleteUser` INT DEFAULT 0, PRIMARY KEY (`Id`));
CREATE TABLE IF NOT EXISTS `Sys_User` (`UserID` INT NOT NULL AUTO_INCREMENT, `UserCode` VARCHAR(50), PRIMARY KEY (`UserID`));
CREATE TABLE IF NOT EXISTS `Tr_GoodsNameConfig` (`Id` INT NOT NULL AUTO_INCREMENT, `SkuCode` VARCHAR(100), `ExpressShowName` VARCHAR(200), `UserCode` VARCHAR(50), `OldUserCode` VARCHAR(50), `DeleteUser` INT DEFAULT 0, PRIMARY KEY (`Id`));
CREATE TABLE IF NOT EXISTS `Tr_TaxNoUnitConfig` (`Id` INT NOT NULL AUTO_INCREMENT, `TaxNo` VARCHAR(50), `UnitCode` VARCHAR(20), PRIMARY KEY (`Id`));
CREATE TABLE IF NOT EXISTS `Tr_TransitWarehouseDispatch` (`ID` INT NOT NULL AUTO_INCREMENT, `OrderID` INT, `OrderType` INT, `TransportOrderCode` VARCHAR(50), `DeleteUser` INT DEFAULT 0, PRIMARY KEY (`ID`));
CREATE TABLE IF NOT EXISTS `Tr_TransportFromExtend_CC` (`Id` INT NOT NULL AUTO_INCREMENT, `TransportFromMstId` INT, `FreightCurrency` VARCHAR(10), `Freight` DECIMAL(18,4), `ActualAmount` DECIMAL(18,4), PRIMARY KEY (`Id`));
CREATE TABLE IF NOT EXISTS `Tst_ChangeFaceSheetConfig` (`Id` INT NOT NULL AUTO_INCREMENT, `ProductCode` VARCHAR(50), `ChannelCode` VARCHAR(50), `DomesticCode` VARCHAR(50), `TemplateCode` VARCHAR(50), `DeleteUser` INT DEFAULT 0, PRIMARY KEY (`Id`));
CREATE TABLE IF NOT EXISTS `Tst_ChangeFaceSheetList` (`Id` INT NOT NULL AUTO_INCREMENT, `TransportFormMstID` INT, `ProductCode` VARCHAR(50), `ChannelCode` VARCHAR(50), `DomesticCode` VARCHAR(50), `Status` INT, `DeleteUser` INT DEFAULT 0, PRIMARY KEY (`Id`));
CREATE TABLE IF NOT EXISTS `Tst_IssueProcessingDtl` (`Id` INT NOT NULL AUTO_INCREMENT, `TransportFormMstID` INT, `ProcessingOrder` VARCHAR(500), `ReturnName` VARCHAR(100), `ReturnPhone` VARCHAR(50), `ReturnState` VARCHAR(100), `ReturnCity` VARCHAR(100), `ReturnDistrict` VARCHAR(100), `ReturnAddress` VARCHAR(500), `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP, PRIMARY KEY (`Id`));
CREATE TABLE IF NOT EXISTS `Tst_LogisticsCenter` (`ObjectID` INT NOT NULL AUTO_INCREMENT, `ObjectName` VARCHAR(100), PRIMARY KEY (`ObjectID`));
CREATE TABLE IF NOT EXISTS `Tst_Prescription_Form` (`Id` INT NOT NULL AUTO_INCREMENT, `OSDeliveryCode` VARCHAR(50), `Url` VARCHAR(500), `DeleteUser` INT DEFAULT 0, PRIMARY KEY (`Id`));
CREATE TABLE IF NOT EXISTS `Whr_Area` (`AreaID` INT NOT NULL AUTO_INCREMENT, `AreaCode` VARCHAR(50), `WarehouseID` INT, PRIMARY KEY (`AreaID`));
CREATE TABLE IF NOT EXISTS `Whr_Shelf` (`ShelfID` INT NOT NULL AUTO_INCREMENT, `ShelfCode` VARCHAR(50), `AreaID` INT, PRIMARY KEY (`ShelfID`));
CREATE TABLE IF NOT EXISTS `Whr_PalletMstDetailTrack` (`PalletDetailID` INT NOT NULL AUTO_INCREMENT, `BatchCode` VARCHAR(50), `OrderCode` VARCHAR(50), `ShelfID` INT, `TrayCode` VARCHAR(50), `Type` INT, `CreateUser` INT, `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP, PRIMARY KEY (`PalletDetailID`));
CREATE TABLE IF NOT EXISTS `Sys_DispatchData` (`Id` BIGINT NOT NULL AUTO_INCREMENT, `PushGuid` CHAR(36), `PushType` VARCHAR(100), `KeyData` VARCHAR(500), `ParamsData` LONGTEXT, `PlanSendTime` DATETIME, `SendFlag` INT DEFAULT 0, `SendTime` DATETIME, `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP, PRIMARY KEY (`Id`));
CREATE TABLE IF NOT EXISTS `Sys_EmsBatchNo` (`ChannelCode` VARCHAR(50) NOT NULL, `BatchType` INT NOT NULL, `BatchNo` INT NOT NULL DEFAULT 0, `UpdateTime` DATETIME, PRIMARY KEY (`ChannelCode`, `BatchType`));
CREATE TABLE IF NOT EXISTS `Tr_OrderEvent` (`Id` BIGINT NOT NULL AUTO_INCREMENT, `OrderType` INT, `LogisticsId` VARCHAR(100), `LogisticsTransferMstID` INT, `EventType` VARCHAR(100), `EventTime` DATETIME, `Remark` VARCHAR(500), `AttrJson` TEXT, `CreateTime` DATETIME DEFAULT CURRENT_TIMESTAMP, PRIMARY KEY (`Id`));

CREATE OR REPLACE VIEW `TrView_UrgeDeliverView` AS SELECT f.`TransportFormMstID`, f.`TransportOrderCode`, f.`OSDeliveryCode`, fd.Address AS `AddressName`, f.`WarehouseID`, f.`StatusFlag`, f.`CreateTime`, f.ProductChannelID AS `ChannalID`, f.`ChannelCode`, fd.`CountryOfDestination`, sc.Id AS `CountryID`, u.`UrgeStatus`, u.`UrgeType`, u.ID AS `UrgeID`, f.`ForeignStoreCode`
  FROM TR_TransportFromMst f LEFT JOIN TR_TransportFromDtl fd ON fd.TransportFormMstID=f.TransportFormMstID JOIN Tst_UrgeDeliver u ON u.TransportFormMstID=f.TransportFormMstID LEFT JOIN Sys_Country sc ON sc.CountryCode=fd.CountryOfDestination;
CREATE OR REPLACE VIEW `TrView_TranExressOrderFrom` AS SELECT f.`TransportOrderCode`, f.`ExpressCompanyCode`
  FROM TR_TransportFromMst f LEFT JOIN TR_TransportFromDtl fd ON fd.TransportFormMstID=f.TransportFormMstID;
CREATE OR REPLACE VIEW `Tst_TransportOutGerWarehouseView` AS SELECT m.`TransportOrderCode`, m.DeliveryCode AS `OSDeliveryCode`, m.`StoreCode`, m.`VWarehouseID`, m.`ChannelCode`, c.`ProductCode`, m.`CreateUser`, m.`OSWarehouseInTime`, (SELECT MAX(p.PayTime) FROM Fin_OrderPay p WHERE p.OrderPayGUID=t.OrderPayGuiID) AS `PayTime`, fd.`Province`, fd.`City`, fd.`District`, fd.`Address`, m.TransportOrderCode AS `orderNo`, CAST(NULL AS CHAR(50)) AS `userID`, m.SenderName AS `SenderName_en`, m.SenderAddress AS `senderAddress_en`, CAST(NULL AS CHAR(50)) AS `senderAddress2_en`, CAST(NULL AS CHAR(50)) AS `SenderPostCode_en`, CAST(NULL AS CHAR(50)) AS `senderCity_en`, m.SenderMobile AS `senderTel_en`, t.TrueName AS `acceptorName_en`, t.Adrress AS `acceptorAdress_en`, CAST(NULL AS CHAR(50)) AS `acceptorAdress2_en`, t.ZipCode AS `acceptorPostCode_en`, t.Email AS `acceptorEmail_en`, t.AreaNamePath AS `acceptorProvince_en`, t.AreaNamePath AS `acceptorCity_en`, t.Mobile AS `acceptorTel_en`, CAST(NULL AS CHAR(50)) AS `acceptorCountry`, m.Weight AS `customsWeight`, m.Weight AS `wightKg`, CAST(NULL AS CHAR(50)) AS `description`, CAST(NULL AS CHAR(50)) AS `valueEu`, m.AddressInfo AS `acceptorCompleteInfo`, (SELECT GROUP_CONCAT(d.ProductName) FROM Tst_TransportFromDtl d WHERE d.TransportFormMstGuid=m.TransportFormMstGuid AND d.DeleteUser=0) AS `customsInfo`, CAST(NULL AS CHAR(50)) AS `acceptorHouseNo`, m.`IsMerger`, m.`ReturnFlag`
  FROM Tst_TransportFromMst m LEFT JOIN Tst_TransportOrder t ON t.TransportOrderCode=m.TransportOrderCode LEFT JOIN TR_TransportFromMst f ON f.OSDeliveryCode=m.DeliveryCode LEFT JOIN TR_TransportFromDtl fd ON fd.TransportFormMstID=f.TransportFormMstID LEFT JOIN Tst_TransportChannel c ON c.ChannelID=f.ProductChannelID;
CREATE OR REPLACE VIEW `Tst_TransportOutUSAWarehouseView` AS SELECT t.`TransportOrderID`, m.`TransportOrderCode`, m.`DeliveryCode`, m.`StoreCode`, m.`VWarehouseID`, m.`ChannelCode`, m.`CreateUser`, m.`TrueName`, m.`CatalogNameEXR`, m.`OSWarehouseInTime`, m.`DeleteUser`, m.`PayFlag`, c.`ProductCode`, m.`ReturnFlag`, f.`IndemnityFlag`, f.`ExpressCompanyCode`, m.`UserCode`, f.`ProductChannelID`, (SELECT MAX(p.PayTime) FROM Fin_OrderPay p WHERE p.OrderPayGUID=t.OrderPayGuiID) AS `PayDate`, (SELECT GROUP_CONCAT(d.ProductName) FROM Tst_TransportFromDtl d WHERE d.TransportFormMstGuid=m.TransportFormMstGuid AND d.DeleteUser=0) AS `Products`, m.`AddedServices`, f.`FinishedAddedServices`, m.`IsMerger`, (SELECT COUNT(1) FROM Tst_Photograph g WHERE g.TransportFormMstID=m.TransportFormMstID AND g.DeleteUser=0) AS `Photograph`, m.`TransportFormName`
  FROM Tst_TransportFromMst m LEFT JOIN Tst_TransportOrder t ON t.TransportOrderCode=m.TransportOrderCode LEFT JOIN TR_TransportFromMst f ON f.OSDeliveryCode=m.DeliveryCode LEFT JOIN Tst_TransportChannel c ON c.ChannelID=f.ProductChannelID;
CREATE OR REPLACE VIEW `Tst_TransportOutWarehouseHKView` AS SELECT m.`TransportOrderCode`, m.`DeliveryCode`, m.`UserCode`, m.`Weight`, (SELECT GROUP_CONCAT(d.ProductName) FROM Tst_TransportFromDtl d WHERE d.TransportFormMstGuid=m.TransportFormMstGuid AND d.DeleteUser=0) AS `Product`, m.`StoreCode`, m.`OSWarehouseInTime`, m.`TransportFormName`, m.`UserRemark`, m.`HKWarehouseInTime`, m.`AddedServices`, m.`ChannelCode`
  FROM Tst_TransportFromMst m;
CREATE OR REPLACE VIEW `Tst_LogisticsTransferDtlView` AS SELECT ROW_NUMBER() OVER (PARTITION BY d.LogisticsTransferMstID ORDER BY d.LogisticsTransferDtlID) AS `XuHao`, lm.`LogisticsTransferMstCode`, d.`LogisticsTransferDtlID`, d.`LogisticsTransferDtlCode`, (SELECT COUNT(1) FROM TR_TransportOrderMst x WHERE x.LogisticsTransferDtlID=d.LogisticsTransferDtlID AND x.DeleteUser=0) AS `Votes`, (SELECT SUM(x.Weight) FROM TR_TransportOrderMst x WHERE x.LogisticsTransferDtlID=d.LogisticsTransferDtlID AND x.DeleteUser=0) AS `TotalWeight`, d.`StatusFlag`, d.`CreateTime`, d.`CompleteTime`, d.`CreateUser`, d.`CompleteUser`, DATE_FORMAT(d.CompleteTime,'%Y-%m-%d %H:%i:%s') AS `CompleteTimeStr`, DATE_FORMAT(d.CreateTime,'%Y-%m-%d %H:%i:%s') AS `CreateTimeStr`
  FROM Tst_LogisticsTransferDtl d JOIN Tst_LogisticsTransferMst lm ON lm.LogisticsTransferMstID=d.LogisticsTransferMstID;
CREATE OR REPLACE VIEW `Tst_WaitingOutWarehouseView` AS SELECT (SELECT SUM(d.ProductNum) FROM Tst_TransportFromDtl d WHERE d.TransportFormMstGuid=m.TransportFormMstGuid AND d.DeleteUser=0) AS `Number`, m.`TransportOrderCode`, m.`DeliveryCode`, m.`StoreCode`, m.`VWarehouseID`, m.`ChannelCode`, m.`CreateUser`, m.`TrueName`, m.`CatalogNameEXR`, m.`OSWarehouseInTime`, m.`DeleteUser`, m.`PayFlag`, c.`ProductCode`, m.`ReturnFlag`, f.`IndemnityFlag`, f.`ExpressCompanyCode`, m.`UserCode`, f.`ProductChannelID`, (SELECT MAX(p.PayTime) FROM Fin_OrderPay p WHERE p.OrderPayGUID=t.OrderPayGuiID) AS `PayDate`
  FROM Tst_TransportFromMst m LEFT JOIN Tst_TransportOrder t ON t.TransportOrderCode=m.TransportOrderCode LEFT JOIN TR_TransportFromMst f ON f.OSDeliveryCode=m.DeliveryCode LEFT JOIN Tst_TransportChannel c ON c.ChannelID=f.ProductChannelID;
CREATE OR REPLACE VIEW `Tst_TransportFromView` AS SELECT m.`VWarehouseID`, m.`TransportFormMstID`, m.`DeliveryCode`, m.`CreateTime`, m.`TransportFormName`, m.`TransportFormMstGuid`, m.`CreateUser`, (SELECT GROUP_CONCAT(d.ProductName) FROM Tst_TransportFromDtl d WHERE d.TransportFormMstGuid=m.TransportFormMstGuid AND d.DeleteUser=0) AS `Product`, (SELECT SUM(d.ProductNum) FROM Tst_TransportFromDtl d WHERE d.TransportFormMstGuid=m.TransportFormMstGuid AND d.DeleteUser=0) AS `ProductCount`, m.`LogisticsID`, m.`UserCode`, m.`Mobile`, m.`AddedServices`, m.`StatusFlag`, m.`TrueName`, m.`Remarks`, m.`UserRemark`, m.`PayFlag`, m.`PayName`, m.PayFlag AS `OrderFlag`, m.`TransportOrderCode`
  FROM Tst_TransportFromMst m;
CREATE OR REPLACE VIEW `Tst_TransportClaimAllData` AS SELECT g.`TransportOrderCode`, s.`DeliveryCode`, g.`ImgNow`, g.`ImgWeb`, g.`GoodsName`, g.`UPC`, g.`StoreCode`, g.`Quantity`, g.`Remark`, g.`StatusFlag`, g.`CreateTime`, s.`TrueName`, g.`DeleteUser`
  FROM Tst_TransportClaimGoods g LEFT JOIN Tr_TransportSplMst s ON s.TransportFormMstID=g.TransportFormMstID;
CREATE OR REPLACE VIEW `TrView_TransportFromAll` AS SELECT f.`TransportFormMstID`, f.`OSDeliveryCode`, f.`OSDeliveryID`, f.`AddedServices`, f.`ProductNumEXR`, f.`PayFlag`, f.`WarehouseID`, f.`UserRemark`, f.`UserCode`, f.`ExternalCode`, f.`StatusFlag`, f.`ProductNameEXR`, f.`ChannelCode`, f.`ForeignWarehouseInUser`, f.`IndemnityFlag`, f.`Remarks`, f.`ForeignStoreCode`, f.`DeleteUser`, f.`CatalogNameEXR`, f.`LogisticsTransferMstID`, f.`TransportOrderCode`, f.`OtherChannel`, f.`HKWarehouseInTime`, f.`HKWarehouseInUser`, f.`ForeignWarehouseInTime`, f.`Weight`, f.`ReturnFlag`, f.`IsMerger`, f.`TransportOrderID`, f.`ProductPriceEXR`, f.`CreateUser`, f.`LogisticsTransferDtlID`, f.`TransportFormName`, fd.`SZWarehouseInUser`, fd.`SZWarehouseInTime`, f.`ForeignCheckUser`, fd.TransportFormMstID AS `Expr1`, f.`CreateTime`, fd.`WeightUnit`, fd.`LengthUnit`, fd.`TotalWeight`, fd.`Volume`, fd.`UpdateUser`, fd.`TrueName`, fd.`Mobile`, f.`OrderForm`, fd.`DerelictionFlag`, f.`TradeOrderID`, f.`TaobaoLogisticsID`, fd.`DomesticShelvesTime`, f.`ForeignShelvesUser`, fd.`DomesticOffShelfUser`, fd.`DomesticOffShelfTime`, f.`ForeignCheckTime`, f.`WangWangID`, fd.`Province`, fd.`City`, fd.`District`, fd.`Address`, fd.`PostCode`, fd.`Phone`, fd.`Email`, fd.`SenderAddress`, fd.`SenderName`, fd.`SenderMobile`, fd.`IdenCode`, fd.`DeliveryPhoto`
  FROM TR_TransportFromMst f LEFT JOIN TR_TransportFromDtl fd ON fd.TransportFormMstID=f.TransportFormMstID;
CREATE OR REPLACE VIEW `Trview_TransportItemInfo` AS SELECT i.`TransportFormItemID`, i.`TransportFormMstID`, i.`ProductCatalogID`, i.`ProductCatalogName`, i.`ProductName`, i.`ProductNum`, i.`ProductUnitPrice`, i.`DeleteUser`, i.`CreateTime`, i.`CurrencyEnum`, sc.`CurrencyName`, sc.`CurrencyCode`, k.CatalogName AS `CatalogName`, k.`EnglishName`, i.`ProductWeight`
  FROM TR_TransportFromItem i LEFT JOIN Tst_Catalog k ON k.CatalogID=i.ProductCatalogID LEFT JOIN Sys_Country sc ON sc.CurrencyCode=i.CurrencyEnum;
CREATE OR REPLACE VIEW `Tst_TransportIDCardInformation` AS SELECT m.`TransportOrderCode`, m.`ExternalCode`, m.`Weight`, t.TrueName AS `ReceiptTrueName`, t.Mobile AS `ReceiptMobile`, t.Adrress AS `Address`, m.`CatalogNameEXR`, m.`ProductNumEXR`, m.`ProductPirceEXR`, m.`TrueName`, m.`Mobile`, m.`ChannelCode`, m.`UserCode`, t.`Email` AS `EMail`, t.`IDStatusFlag`, t.`IDCardFile`, t.`IDCardFileOther`
  FROM Tst_TransportFromMst m LEFT JOIN Tst_TransportOrder t ON t.TransportOrderCode=m.TransportOrderCode;
CREATE OR REPLACE VIEW `Tst_FreightBasicDataView` AS SELECT fa.AreaName AS `FromArea`, ta.AreaName AS `toArea`, b.`FreightDataKey`, b.`WeightUnit`, b.`FreightDataValue`, b.`CurrencyEnum`, b.`LogisticsID`, b.`CreateTime`, b.`FreightDataID`, b.`ToAreaID`, b.`FromAreaID`, b.`DeleteFlag`, ta.IDPath AS `IDPath`
  FROM Tst_FreightBasicData b LEFT JOIN Sys_Area fa ON fa.AreaID=b.FromAreaID LEFT JOIN Sys_Area ta ON ta.AreaID=b.ToAreaID;
CREATE OR REPLACE VIEW `Tst_TransportFromListView` AS SELECT f.`TransportFormMstID`, f.`OSDeliveryCode`, f.`CreateTime`, (SELECT GROUP_CONCAT(i.ProductName) FROM TR_TransportFromItem i WHERE i.TransportFormMstID=f.TransportFormMstID AND i.DeleteUser=0) AS `Product`, (SELECT SUM(i.ProductNum) FROM TR_TransportFromItem i WHERE i.TransportFormMstID=f.TransportFormMstID AND i.DeleteUser=0) AS `ProductCount`, f.`OSDeliveryID`, f.`UserCode`, f.`AddedServices`, f.`DeleteUser`, f.`StatusFlag`, f.`Remarks`, f.`UserRemark`, f.`PayFlag`, f.`TransportOrderCode`, fd.Address AS `AddressName`, f.`WarehouseID`, f.`ForeignWarehouseInTime`, f.`LogisticsTransferMstID`, f.`ForeignWarehouseInUser`, b.`ProductPrice`, (SELECT SUM(i.ProductNum) FROM TR_TransportFromItem i WHERE i.TransportFormMstID=f.TransportFormMstID AND i.DeleteUser=0) AS `ProductNum`, fd.`TrueName`, f.`Weight`, f.`ExternalCode`, f.`LogisticsTransferDtlID`, fd.`SZWarehouseInUser`
  FROM TR_TransportFromMst f LEFT JOIN TR_TransportFromDtl fd ON fd.TransportFormMstID=f.TransportFormMstID LEFT JOIN Tst_TransportBusinessMst b ON b.DeliveryCode=f.OSDeliveryCode;
CREATE OR REPLACE VIEW `TrView_TransportMstOrder` AS SELECT f.`TransportOrderID`, f.`TransportOrderCode`, o.`DomesticDeliveryCode`, o.Weight AS `Weight2`, f.`WarehouseID`, o.StatusFlag AS `StatusFlag2`, f.StatusFlag AS `StatusFlag1`, f.`IsMerger`, f.`ReturnFlag`, f.`DeleteUser`, f.`IndemnityFlag`, f.`OSDeliveryCode`, f.`ForeignStoreCode`, f.`ChannelCode`, f.`CatalogNameEXR`, f.`ForeignWarehouseInTime`, f.Weight AS `Weight1`, f.`CreateTime`, o.`CountryOfDestination`, f.`ProductChannelID`, f.`TransportFormName`
  FROM TR_TransportFromMst f LEFT JOIN TR_TransportOrderMst o ON o.TransportOrderCode=f.TransportOrderCode LEFT JOIN Tst_TransportChannel c ON c.ChannelID=f.ProductChannelID;
CREATE OR REPLACE VIEW `TrView_OutStoreCount` AS SELECT p.`CreateUser`, p.`TransportOrderId` AS `TransportOrderID`, p.`WarehouseId` AS `WarehouseID`
  FROM Tr_PackageStoreageManager p;
CREATE OR REPLACE VIEW `Tst_ExportIDCard` AS SELECT t.`TransportOrderCode`, t.`LogisticsTransferMstID`, t.`ExternalCode`, t.IDStatusFlag AS `Verification`, t.`IDCardFile`, t.`IDCardFileOther`, t.`StatusFlag`, t.`CreateUser`
  FROM Tst_TransportOrder t;
CREATE OR REPLACE VIEW `Tst_TransportEView` AS SELECT m.`VWarehouseID`, m.`TransportFormMstID`, m.`Weight` AS `weight`, (SELECT MAX(p.PayTime) FROM Fin_OrderPay p WHERE p.OrderPayGUID=t.OrderPayGuiID) AS `PayDate`, m.DeliveryCode AS `customer_hawb`, m.`ChannelCode`, (SELECT GROUP_CONCAT(d.ProductName) FROM Tst_TransportFromDtl d WHERE d.TransportFormMstGuid=m.TransportFormMstGuid AND d.DeleteUser=0) AS `s_content1`, CAST(NULL AS CHAR(50)) AS `s_content2`, CAST(NULL AS CHAR(50)) AS `s_content3`, (SELECT SUM(d.ProductNum) FROM Tst_TransportFromDtl d WHERE d.TransportFormMstGuid=m.TransportFormMstGuid AND d.DeleteUser=0) AS `s_pieces1`, CAST(NULL AS SIGNED) AS `s_pieces2`, CAST(NULL AS SIGNED) AS `s_pieces3`, CAST(NULL AS DECIMAL(18,4)) AS `s_price1`, CAST(NULL AS DECIMAL(18,4)) AS `s_price2`, CAST(NULL AS DECIMAL(18,4)) AS `s_price3`, m.Weight AS `s_weight1`, CAST(NULL AS DECIMAL(18,4)) AS `s_weight2`, CAST(NULL AS DECIMAL(18,4)) AS `s_weight3`, t.TrueName AS `receiver_name`, t.Mobile AS `receiver_phone`, t.Adrress AS `receiver_address1`, t.AreaNamePath AS `receiver_city`, t.AreaNamePath AS `receiver_province`, t.ZipCode AS `receiver_Zip`, (SELECT SUM(d.ProductPirce*d.ProductNum) FROM Tst_TransportFromDtl d WHERE d.TransportFormMstGuid=m.TransportFormMstGuid AND d.DeleteUser=0) AS `declare_value`, 'CNY' AS `declare_currency`, t.WarehouseOutTime AS `shipment_date`, t.TransportOrderID AS `TransportOrderID`
  FROM Tst_TransportFromMst m LEFT JOIN Tst_TransportOrder t ON t.TransportOrderCode=m.TransportOrderCode;
CREATE OR REPLACE VIEW `Fin_TaoBaoData` AS SELECT x.`PayTime`, u.`EXID`, x.`TransportOrderCode`, o.`Weight`, x.`OrderAmount`
  FROM Tst_TransitOtherCostsMst x LEFT JOIN Mem_UserMst u ON u.UserID=x.UserID LEFT JOIN TR_TransportOrderMst o ON o.TransportOrderCode=x.TransportOrderCode;
CREATE OR REPLACE VIEW `TRView_EbayDataSourceOrder` AS SELECT e.`EID`, e.`ContainerNumber`, e.`OrderNumber`, e.`TrackingNumber`, e.`ConsigneeName`, e.`Province`, e.`City`, e.`ZipCode`, e.`Address`, e.`ItemSku`, e.`ItemQuantity`, e.`UnitPrice`, e.`Currency`, e.`TotalValue`, e.`HSCode`, e.`ProductDescription`, e.`ConsigneePhone`, e.`ConsigneeIDNumber`, e.`ConsigneeEmail`, e.`StatusFlag`, e.`Temp1`, e.`Temp2`, e.`CreateTime`, e.`BatchNumber`, e.`Weight`
  FROM TR_EbayDataSource e;
CREATE OR REPLACE VIEW `Tst_LogisticsTransferBEXView` AS SELECT m.`TransportOrderCode`, m.`ExternalCode`, m.`Weight`, a.TrueName AS `ReceiptTrueName`, a.Mobile AS `ReceiptMobile`, a.AddressInfo AS `Address`, m.`CatalogNameEXR`, m.`ProductNumEXR`, m.`ProductPirceEXR`, m.`TrueName`, m.`Mobile`, (SELECT l.LogisticsTransferDtlCode FROM Tst_LogisticsTransferDtl l WHERE l.LogisticsTransferDtlID=m.LogisticsTransferDtlID) AS `LogisticsTransferDtlCode`, a.`Verification`, m.`LogisticsTransferMstID`, a.`IDCard`, m.`StatusFlag`
  FROM Tst_TransportFromMst m LEFT JOIN Mem_Address a ON a.AddressID=m.AddressID;
CREATE OR REPLACE VIEW `View_WaybillTemplateConfig` AS SELECT t.`TemplateId`, t.`TemplateKey`, l.`Keyword`, l.`Description`, l.`TableName`, l.`ColumnName`, t.`CreateUser`, t.Source AS `Source`, t.TargetValue AS `TargetValue`
  FROM DS_TemplateDataMapping t JOIN DS_DictionaryLib l ON l.Id=t.DictionaryLibId;
CREATE OR REPLACE VIEW `TrCS_TransportFromAll` AS SELECT f.`TransportFormMstID`, f.`OSDeliveryCode`, f.`OSDeliveryID`, f.`AddedServices`, f.`ProductNumEXR`, f.`PayFlag`, f.`WarehouseID`, f.`UserRemark`, f.`UserCode`, f.`ExternalCode`, f.`StatusFlag`, f.`ProductNameEXR`, f.`ChannelCode`, f.`ForeignWarehouseInUser`, f.`IndemnityFlag`, f.`Remarks`, f.`ForeignStoreCode`, f.`DeleteUser`, f.`CatalogNameEXR`, f.`LogisticsTransferMstID`, f.`TransportOrderCode`, f.`OtherChannel`, f.`HKWarehouseInTime`, f.`HKWarehouseInUser`, f.`ForeignWarehouseInTime`, f.`Weight`, f.`ReturnFlag`, f.`IsMerger`, f.`TransportOrderID`, f.`ProductPriceEXR`, f.`CreateUser`, f.`LogisticsTransferDtlID`, f.`TransportFormName`, f.`WangWangID`, f.`OSDeliveryCodeEx`, fd.`DomesticOffShelfUser`, f.`ForeignShelvesUser`, fd.`SZWarehouseInUser`, fd.`SZWarehouseInTime`, f.`ForeignCheckUser`, f.`CreateTime`, f.`ProductIDS`, f.`FeeType`, f.`OrderForm`, fd.`WeightUnit`, fd.`LengthUnit`, fd.`TotalWeight`, fd.`Volume`, fd.`UpdateUser`, fd.`TrueName`, fd.`Mobile`, fd.TransportFormMstID AS `Expr1`, fd.`DerelictionFlag`, f.`TaobaoLogisticsID`, f.`TradeOrderID`
  FROM TR_TransportFromMst f LEFT JOIN TR_TransportFromDtl fd ON fd.TransportFormMstID=f.TransportFormMstID;
CREATE OR REPLACE VIEW `TrView_AgentTransport` AS SELECT b.`ExternalCode`, o.`DomesticDeliveryCode`, b.`UserCode`, b.`Province`, b.`City`, od.`District`, b.`Mobile`, b.`TrueName`, (SELECT SUM(i.ProductNum) FROM TR_TransportFromMst f JOIN TR_TransportFromItem i ON i.TransportFormMstID=f.TransportFormMstID WHERE f.TransportOrderCode=o.TransportOrderCode) AS `ProductNum`, b.`Weight`, b.`CreateTime`, o.`TaxMode`
  FROM Tst_TransportBusinessMst b JOIN TR_TransportOrderMst o ON o.TransportOrderCode=b.DeliveryCode LEFT JOIN TR_TransportOrderDtl od ON od.TransportOrderID=o.TransportOrderID;
CREATE OR REPLACE VIEW `TrView_TransportOrderAll` AS SELECT o.`TransportOrderID`, o.`TransportOrderCode`, o.`Mobile`, o.`PayFlag`, o.`PayName`, o.`TrueName`, o.`DomesticDeliveryID`, o.`DomesticDeliveryCode`, o.`DeleteUser`, o.`LengthUnit`, o.`WeightUnit`, o.`Weight`, o.`TotalWeight`, o.`WarehouseID`, o.`StatusFlag`, o.`ExternalCode`, o.`CreateUser`, o.`OrderPayGuID`, o.`WarehouseOutUser`, o.`Volume`, o.`IDStatusFlag`, o.`Remarks`, o.`InsuranceCosts`, o.`LogisticsTransferMstID`, o.`ChangeOrderUser`, o.`ChangeOrderTime`, o.`LogisticsTransferDtlID`, o.`QuickQueryCode`, o.`TransportOrderMstGuid`, o.`IsFinish`, o.`PrintCode`, o.`PrintSingleDate`, od.`IDCard`, od.`IDCardFile`, od.`IDCardFileEx`, od.`Address`, od.`Email`, od.`PostCode`, od.`Province`, od.`City`, od.`District`, od.`UpdateUser`, od.`AddressID`, od.`UpdateTime`, od.`CreateTime`, od.`IDCardType`, o.`CountryOfDestination`
  FROM TR_TransportOrderMst o LEFT JOIN TR_TransportOrderDtl od ON od.TransportOrderID=o.TransportOrderID;
CREATE OR REPLACE VIEW `Tst_SendOtherChannelView` AS SELECT m.`DeliveryCode`, m.`ProductNameEXR`, m.`CatalogNameEXR`, m.`ProductNumEXR`, m.`Weight`, m.`ProductPirceEXR`, t.InterDeliveryCode AS `SingleCode`, m.`CreateTime`, m.`ChannelCode`
  FROM Tst_TransportFromMst m LEFT JOIN Tst_TransportOrder t ON t.TransportOrderCode=m.TransportOrderCode;
CREATE OR REPLACE VIEW `Tst_EXUSWarehouseProductList` AS SELECT b.`ExternalCode`, b.`DeliveryCode`, b.`OSWarehouseInTime`, b.`StoreCode`
  FROM Tst_TransportBusinessMst b;
CREATE OR REPLACE VIEW `Mem_MemberManageView` AS SELECT u.`EMail`, u.`TrueName`, u.`UserCode`, d.`Sex`, d.`Address`, d.`Mobile`, d.`RegionID`, u.`LastLoginTime`, u.`LoginTimes`, a.NamePath AS `NamePath`, u.`DeleteUser`, u.`UserID`, u.`StatusFlag`, u.`SalesStaff`, u.`IsInternal`, g.`GroupName`, s.TrueName AS `SalesStaffName`, d.`GroupID`, d.`IDCardFile`, u.`Verification`, d.`IDCard`
  FROM Mem_UserMst u LEFT JOIN Mem_UserDtl d ON d.UserID=u.UserID LEFT JOIN Adm_Group g ON g.GroupID=d.GroupID LEFT JOIN Sys_Area a ON a.AreaID=d.RegionID LEFT JOIN Adm_User s ON s.UserID=d.ServiceUserID;
CREATE OR REPLACE VIEW `TrView_TransportFromView` AS SELECT f.`TransportFormMstID`, f.`WarehouseID`, f.`OSDeliveryCode`, f.`CreateTime`, f.`TransportFormName`, f.`CreateUser`, (SELECT GROUP_CONCAT(i.ProductName) FROM TR_TransportFromItem i WHERE i.TransportFormMstID=f.TransportFormMstID AND i.DeleteUser=0) AS `Product`, (SELECT SUM(i.ProductNum) FROM TR_TransportFromItem i WHERE i.TransportFormMstID=f.TransportFormMstID AND i.DeleteUser=0) AS `ProductCount`, f.`OSDeliveryID`, f.`UserCode`, fd.`Mobile`, f.`AddedServices`, f.`StatusFlag`, fd.`TrueName`, f.`Remarks`, f.`UserRemark`, f.`PayFlag`, m.`PayName`, f.PayFlag AS `OrderFlag`, f.`TransportOrderCode`
  FROM TR_TransportFromMst f LEFT JOIN TR_TransportFromDtl fd ON fd.TransportFormMstID=f.TransportFormMstID LEFT JOIN Tst_TransportFromMst m ON m.DeliveryCode=f.OSDeliveryCode;
CREATE OR REPLACE VIEW `TrView_AgentLogistics` AS SELECT b.`UserCode`, s.`LogisticsTransferMstCode`, s.`LogisticsTransferDtlCode`, s.`TransportOrderCode`, b.`ExternalCode`, s.`DomesticDeliveryCode`, s.`CreateTime`
  FROM Tr_DataSyncOrder s LEFT JOIN Tst_TransportBusinessMst b ON b.DeliveryCode=s.DeliveryCode;
CREATE OR REPLACE VIEW `TrView_TransportOrderRecordView` AS SELECT f.`TransportOrderID`, fd.`UpdateUser`, f.`TransportOrderCode`, f.`WarehouseID` AS `wareHouseId`
  FROM TR_TransportFromMst f LEFT JOIN TR_TransportFromDtl fd ON fd.TransportFormMstID=f.TransportFormMstID;
CREATE OR REPLACE VIEW `Tst_TransportFrontMyOrderList` AS SELECT m.`DeliveryCode`, m.`SZWarehouseInUser`, m.`HKWarehouseInUser`, m.`TransportFormMstID`, m.`VWarehouseID`, m.`OSWarehouseInTime`, m.`TransportFormName`, m.`LogisticsTransferMstID`, m.`CreateUser`, m.`StatusFlag`, m.`PayFlag`, m.`TransportOrderCode`, m.`TotalWeight`, m.`DeleteUser`, m.`UpdateUser`, m.`IsMerger`, m.`AddressID`, m.`ChannelCode`, c.`ChannelName`, c.`ChannelFrontName`, a.AreaCode AS `CityCode`, c.`Checkpoint`, c.`HasChildChannel`, c.`ParentChannelID`
  FROM Tst_TransportFromMst m LEFT JOIN Tst_TransportChannel c ON c.ChannelCode=m.ChannelCode LEFT JOIN Sys_Area a ON a.AreaID=(SELECT x.AreaID FROM Mem_Address x WHERE x.AddressID=m.AddressID);
CREATE OR REPLACE VIEW `Tst_TransoirtNotClearView` AS SELECT m.`DeliveryCode`, m.`CatalogNameEXR`, m.`ProductNameEXR`, m.`ProductPirceEXR`, m.`ProductNumEXR`, m.`Weight`, t.WarehouseOutTime AS `OutTime`, m.`TrueName`, m.`CreateTime`, m.`UserCode`
  FROM Tst_TransportFromMst m LEFT JOIN Tst_TransportOrder t ON t.TransportOrderCode=m.TransportOrderCode;
CREATE OR REPLACE VIEW `Tst_WaitOutOfLibrary` AS SELECT t.`TransportOrderCode`, t.`VWarehouseID`, t.`TransportOrderID`, t.`DeliveryCode`, t.`TrueName`, b.`AddedServices`, t.`TotalWeight`, t.`Channel`, b.`StoreCode`
  FROM Tst_TransportOrder t LEFT JOIN Tst_TransportBusinessMst b ON b.DeliveryCode=t.DeliveryCode;
CREATE OR REPLACE VIEW `Tst_TransportOrderView` AS SELECT o.`LogisticsTransferMstID`, o.`TransportOrderID`, o.`TransportOrderCode`, o.`TrueName`, o.`Mobile`, o.`TotalWeight`, o.`DomesticDeliveryID`, o.`DomesticDeliveryCode`, o.`InsuranceCosts`, d.`ProductNum`, b.`ProductPrice`, (SELECT l.LogisticsTransferDtlCode FROM Tst_LogisticsTransferDtl l WHERE l.LogisticsTransferDtlID=o.LogisticsTransferDtlID) AS `LogisticsTransferDtlCode`, o.`PrintCode`, b.`OSWarehouseInTime`, o.`StatusFlag`, b.`UserCode`, o.`WarehouseID`, o.`ExternalCode`, d.`CatalogName`, o.`Remarks`, b.`CreateTime`, o.`PayFlag` AS `Payflag`, o.`ChangeOrderUser`
  FROM TR_TransportOrderMst o LEFT JOIN Tst_TransportBusinessMst b ON b.DeliveryCode=o.TransportOrderCode LEFT JOIN Tst_TransportFromDtl d ON d.TransportFormMstGuid=b.TransportBusinessMstGuid;
CREATE OR REPLACE VIEW `Tst_TransportSZNotOnChelf` AS SELECT m.`TransportFormMstID`, m.`TransportFormMstCode`, m.`TransportFormMstGuid`, m.`TransportFormName`, m.`DeliveryOrderMstID`, m.`VWarehouseID`, m.`LogisticsID`, m.`DeliveryCode`, m.`UserCode`, m.`UserRemark`, m.`Weight`, m.`Volume`, m.`TotalWeight`, m.`LengthUnit`, m.`WeightUnit`, m.`AddedServices`, m.`OtherAddedServices`, m.`TransportOrderCode`, m.`OSWarehouseInTime`, m.`OSWarehouseInUser`, m.`LogisticsTransferMstID`, m.`ChangeFlag`, m.`OutFlag`, m.`Remarks`, m.`PayFlag`, m.`PayName`, m.`StatusFlag`, m.`CreateTime`, m.`CreateUser`, m.`UpdateTime`, m.`UpdateUser`, m.`DeleteUser`, m.`DeleteTime`, m.`ExternalCode`, m.`FinishKey`, m.`StorageCode`, m.`Package`, m.`StoreCode`, m.`ChannelCode`, m.`QuickPayment`, m.`AddressID`, m.`CheckFlag`, m.`LogisticsTransferDtlID`, m.`SZWarehouseInTime`, m.`SZWarehouseInUser`, m.`TransportMode`, m.`CheckUser`, m.`CheckTime`, m.`StoreTime`, m.`Indemnity`, m.`CatalogNameEXR`, m.`ProductNameEXR`, m.`ProductNumEXR`, m.`ProductPirceEXR`, m.`ReturnFlag`, m.`IsMerger`, m.`USAWarehouseInTime`, m.`USAWarehouseInUser`, m.`Remark`, m.`TransportLocus`, m.`IsIssue`, m.`HasInsure`, m.`OtherChannel`
  FROM Tst_TransportFromMst m;
CREATE OR REPLACE VIEW `Tst_TransportOutWarehousePageView` AS SELECT m.`TransportOrderCode`, m.`DeliveryCode`, m.`UserCode`, m.`Weight`, (SELECT GROUP_CONCAT(d.ProductName) FROM Tst_TransportFromDtl d WHERE d.TransportFormMstGuid=m.TransportFormMstGuid AND d.DeleteUser=0) AS `Product`, m.`StoreCode`, m.`OSWarehouseInTime`, m.`TransportFormName`, m.`UserRemark`, m.`SZWarehouseInTime`
  FROM Tst_TransportFromMst m;
CREATE OR REPLACE VIEW `Tst_TransportWaitOutView` AS SELECT m.`TransportOrderCode`, m.`VWarehouseID`, m.`StoreCode`, t.Channel AS `channel`, 0 AS `SplitFlag`, m.`CreateTime` AS `Createtime`, m.`DeliveryCode`, m.`ChannelCode`, m.`ExternalCode`
  FROM Tst_TransportFromMst m LEFT JOIN Tst_TransportOrder t ON t.TransportOrderCode=m.TransportOrderCode;
CREATE OR REPLACE VIEW `Tst_TransportOutWarehouseViewEbay` AS SELECT f.`TransportOrderID`, f.`TransportOrderCode`, f.`OSDeliveryCode`, f.`UserCode`, o.PayTime AS `PayTime`, f.`ForeignStoreCode`, f.`ChannelCode`, c.`ProductCode`, f.StatusFlag AS `Status`, f.`ReturnFlag`, f.`ExpressCompanyCode`, f.`TransportFormMstID`, iss.IssueKindID AS `IssueType`, iss.IssueID AS `IssueMstID`, f.`TransportFormName`
  FROM TR_TransportFromMst f LEFT JOIN TR_TransportFromDtl fd ON fd.TransportFormMstID=f.TransportFormMstID LEFT JOIN TR_TransportOrderMst o ON o.TransportOrderCode=f.TransportOrderCode LEFT JOIN Tst_TransportChannel c ON c.ChannelID=f.ProductChannelID LEFT JOIN Tst_Issue iss ON iss.TransportFormMstID=f.TransportFormMstID AND iss.DeleteUser=0;
CREATE OR REPLACE VIEW `Tst_TransportOutWarehouseView` AS SELECT m.`TransportOrderCode`, m.`DeliveryCode`, m.`UserCode`, m.`Weight`, (SELECT GROUP_CONCAT(d.ProductName) FROM Tst_TransportFromDtl d WHERE d.TransportFormMstGuid=m.TransportFormMstGuid AND d.DeleteUser=0) AS `Product`, m.`StoreCode`, m.`OSWarehouseInTime`, m.`TransportFormName`, m.`UserRemark`, m.`SZWarehouseInTime`, m.`AddedServices`, m.`ChannelCode`, m.Indemnity AS `IndemnityFlag`
  FROM Tst_TransportFromMst m;
CREATE OR REPLACE VIEW `Tst_TransportOrderExport` AS SELECT od.CreateTime AS `CreateTime`, o.`TransportOrderCode`, u.UserCode AS `UserCode`, o.`TrueName`, o.`TotalWeight`, p.`OrderAmount`, u.SalesStaff AS `SaleName`, o.`WarehouseOutTime`, od.Address AS `AddressName`, lm.LogisticsTransferMstCode AS `LogisticsTransferMstCode`, p.`PriceEx`, o.`PayTime`
  FROM TR_TransportOrderMst o LEFT JOIN TR_TransportOrderDtl od ON od.TransportOrderID=o.TransportOrderID LEFT JOIN Fin_OrderPay p ON p.OrderPayGUID=o.OrderPayGuID LEFT JOIN Mem_UserMst u ON u.UserID=p.UserID LEFT JOIN Tst_LogisticsTransferMst lm ON lm.LogisticsTransferMstID=o.LogisticsTransferMstID;
CREATE OR REPLACE VIEW `TRView_EbayDataSourceGoods` AS SELECT e.`EID`, e.`ContainerNumber`, e.`OrderNumber`, e.`TrackingNumber`, e.`ConsigneeName`, e.`Province`, e.`City`, e.`ZipCode`, e.`Address`, e.`ItemSku`, e.`ItemQuantity`, e.`UnitPrice`, e.`Currency`, e.`TotalValue`, e.`HSCode`, e.`ProductDescription`, e.`ConsigneePhone`, e.`ConsigneeIDNumber`, e.`ConsigneeEmail`, e.`StatusFlag`, e.`Temp1`, e.`Temp2`, e.`CreateTime`, e.`BatchNumber`, e.`Weight`
  FROM TR_EbayDataSource e;
CREATE OR REPLACE VIEW `View_GetOutList` AS SELECT o.`TransportOrderCode`, o.`CarryPort`, o.`StatusFlag`, od.`SelfPickupDate`, od.`TransitStoreCode`, od.`IsTimeOut`, od.`IsShipping`, od.`AddressID`, od.`WarehouseOutDate`, o.`TotalWeight`
  FROM TR_TransportOrderDtl od JOIN TR_TransportOrderMst o ON o.TransportOrderID=od.TransportOrderID;
CREATE OR REPLACE VIEW `TrView_TransportUSACheck` AS SELECT (SELECT l.LogisticsTransferDtlCode FROM Tst_LogisticsTransferDtl l WHERE l.LogisticsTransferDtlID=f.LogisticsTransferDtlID) AS `LogisticsTransferDtlCode`, f.`TransportOrderCode`, f.`ExternalCode`, f.`OSDeliveryCode`, f.`IsMerger`
  FROM TR_TransportFromMst f LEFT JOIN TR_TransportFromDtl fd ON fd.TransportFormMstID=f.TransportFormMstID;
CREATE OR REPLACE VIEW `Tst_InvoicePrintView` AS SELECT a.`WareHoseid`, a.`County`, a.Province AS `sendProvince`, a.City AS `sendCity`, a.Address AS `sendAddress`, a.Tel AS `sendTel`, a.PostCode AS `sendPost`, a.Email AS `sendEmail`, a.`Origin`, a.`destination`, a.`CreateTime`, a.`UpdateTime`, a.`UpdateUser`, a.`BillNo`, a.`Channelid`, a.`Area`, o.`TransportOrderCode`, a.`City`, a.`Province`, od.`District`, a.`Address`, a.`PostCode`, od.`Phone`, o.`StatusFlag`, a.`DeleteUser`, o.`TrueName`, o.`WarehouseOutTime`, o.`TotalWeight`, o.`TransportOrderID`, s.`ProductChannelId` AS `ProductChannelID`, o.`WarehouseID`, f.OSDeliveryCode AS `OSDeliveryCode`, a.Origin AS `SAR_AirPortCode`
  FROM TR_TransportOrderMst o LEFT JOIN TR_TransportOrderDtl od ON od.TransportOrderID=o.TransportOrderID LEFT JOIN TR_TransportFromMst f ON f.TransportOrderCode=o.TransportOrderCode LEFT JOIN Tr_TransportSplMst s ON s.TransportFormMstID=f.TransportFormMstID LEFT JOIN Tst_ChannelAddress a ON a.Channelid=f.ProductChannelID AND a.WareHoseid=o.WarehouseID;
CREATE OR REPLACE VIEW `Tst_LogisticsTransferTraceView` AS SELECT r.`CreateTime`, t.`LogisticsTransferMstID`, r.`Descriptions`, t.`TrueName`, t.`AreaNamePath`, t.`Adrress`, t.`ZipCode`, t.`Mobile`, t.`DeliveryCode`, t.DeliveryCode AS `DeliveryCodeForm`, r.`TransportOrderCode`
  FROM Tst_TransportOrder t LEFT JOIN Tst_TransportOrderDetailTrace r ON r.TransportOrderCode=t.TransportOrderCode;
CREATE OR REPLACE VIEW `Tst_IssueTypeConfigView` AS SELECT k.IssueKindID AS `IssueConfigID`, k.IssueType AS `PageType`, r.`IssueKindID`, r.`RemarkTemplateID`, k.`IssueName`, k.Remark AS `Remark`, r.`RemarkTemplateContent`, r.`CreateUser`, r.`CreateTime`, r.`DeleteUser`, r.`DeleteTime`, r.`UpdateUser`, r.`UpdateTime`
  FROM Tst_IssueRemarkTemplate r JOIN Tst_IssueKind k ON k.IssueKindID=r.IssueKindID;
CREATE OR REPLACE VIEW `TrView_FiveWarehousePull` AS SELECT f.`PayFlag`, f.`TransportOrderCode`, o.`DomesticDeliveryCode`, f.`OSDeliveryCode`, u.`MemCategeoryID`, f.`AddedServices`, f.`FinishedAddedServices`, f.ForeignStoreCode AS `StoredCode`
  FROM TR_TransportFromMst f LEFT JOIN TR_TransportFromDtl fd ON fd.TransportFormMstID=f.TransportFormMstID LEFT JOIN TR_TransportOrderMst o ON o.TransportOrderCode=f.TransportOrderCode LEFT JOIN Mem_UserMst u ON u.UserCode=f.UserCode;
CREATE OR REPLACE VIEW `Tst_LogisticsTransferMstView` AS SELECT m.`VWarehouseID`, m.`TransportFormMstID`, m.`DeliveryCode`, m.`CreateTime`, m.`TransportFormName`, m.`TransportFormMstGuid`, m.`CreateUser`, (SELECT GROUP_CONCAT(d.ProductName) FROM Tst_TransportFromDtl d WHERE d.TransportFormMstGuid=m.TransportFormMstGuid AND d.DeleteUser=0) AS `Product`, (SELECT SUM(d.ProductNum) FROM Tst_TransportFromDtl d WHERE d.TransportFormMstGuid=m.TransportFormMstGuid AND d.DeleteUser=0) AS `ProductCount`, m.`LogisticsID`, m.`UserCode`, m.`Mobile`, m.`AddedServices`, m.`StatusFlag`, m.`TrueName`, m.`Remarks`, m.`UserRemark`, m.`PayFlag`, m.`PayName`, m.PayFlag AS `OrderFlag`, m.`TransportOrderCode`
  FROM Tst_TransportFromMst m;
CREATE OR REPLACE VIEW `TrView_EOrderTrack` AS SELECT l.`OrderCode` AS `orderCode`, f.`OSDeliveryCode`, f.`TransportOrderCode`, f.`ExternalCode`, l.`Descriptions`, l.`CreateTime`, f.OSDeliveryCode AS `shippingNumber`, f.`LogisticsTransferMstID`
  FROM TR_TransportFromMst f JOIN Log_OrderLog l ON l.OrderCode=f.OSDeliveryCode;
CREATE OR REPLACE VIEW `Tst_TransportWaitOutPageView` AS SELECT s.`TransportOrderCode`, s.`VWarehouseID`, s.`DeliveryCode`, (SELECT MAX(x.StoreCode) FROM Tst_TransportFromMst x WHERE x.TransportOrderCode=s.TransportOrderCode) AS `StoreCode`, s.`Channel` AS `channel`, 1 AS `SplitFlag`, s.`CreateTime` AS `Createtime`
  FROM Tst_SplitTransportOrder s;
CREATE OR REPLACE VIEW `Tst_TransportMstExport` AS SELECT x.`CreateTime`, x.`DeliveryCode`, (SELECT MIN(m.OSWarehouseInTime) FROM Tst_TransportFromMst m WHERE m.TransportOrderCode=x.TransportOrderCode) AS `OSWarehouseInTime`, t.CreateTime AS `ApplyTime`, t.ChangeOrderTime AS `MergerTime`, x.`PayTime`, t.WarehouseOutTime AS `WarehouseOutTime`, (SELECT COUNT(1) FROM Tst_TransportFromMst m WHERE m.TransportOrderCode=x.TransportOrderCode) AS `TransportCount`
  FROM Tst_TransitOtherCostsMst x LEFT JOIN Tst_TransportOrder t ON t.TransportOrderCode=x.TransportOrderCode;
CREATE OR REPLACE VIEW `Tst_TransportStockView` AS SELECT m.`DeliveryCode`, m.`SZWarehouseInUser`, m.`TransportFormMstID`, m.`VWarehouseID`, m.`OSWarehouseInTime`, m.`TransportFormName`, m.`LogisticsTransferMstID`, m.`CreateUser`, m.`StatusFlag`, m.`PayFlag`, m.`TransportOrderCode`, m.`TotalWeight`, m.`DeleteUser`, m.`UpdateUser`, m.`IsMerger`, m.`AddressID`, m.`ChannelCode`
  FROM Tst_TransportFromMst m;
CREATE OR REPLACE VIEW `Tst_TransportOrderDetailTraceView` AS SELECT r.`TransportOrderCode`, r.`CreateTime`, r.`Descriptions`, r.`AreaID`, r.`StatusFlag`, u.TrueName AS `TrueName`
  FROM Tst_TransportOrderDetailTrace r LEFT JOIN Adm_User u ON u.UserID=r.CreateUser;
CREATE OR REPLACE VIEW `Tst_TransportNotChangeOrderView` AS SELECT m.`DeliveryCode`, m.`CatalogNameEXR`, m.`ProductNameEXR`, m.`ProductPirceEXR`, m.`ProductNumEXR`, m.`Weight`, m.`SZWarehouseInTime`, m.`TrueName`, m.`PayFlag`, m.`CreateTime`, m.`UserCode`
  FROM Tst_TransportFromMst m;
CREATE OR REPLACE VIEW `Tst_GetOrderFormsByLogisticsIDView` AS SELECT o.`LogisticsTransferDtlID`, d.`LogisticsTransferDtlCode`, o.`ExternalCode`, o.`JoinPackageTime`, o.`JoinPackageUser`, g.`ProductName`, (SELECT MAX(c.ChannelName) FROM TR_TransportFromMst f JOIN Tst_TransportChannel c ON c.ChannelID=f.ProductChannelID WHERE f.TransportOrderCode=o.TransportOrderCode) AS `ChannelName`, lc.LogisticsName AS `LogisticsName`, g.`UserCode`, DATE_FORMAT(o.JoinPackageTime,'%Y-%m-%d %H:%i:%s') AS `JoinPackageTimeStr`
  FROM TR_TransportOrderMst o LEFT JOIN Tst_LogisticsTransferDtl d ON d.LogisticsTransferDtlID=o.LogisticsTransferDtlID LEFT JOIN Tst_LogisticsTransferMst lm ON lm.LogisticsTransferMstID=o.LogisticsTransferMstID LEFT JOIN Sys_LogisticsCompany lc ON lc.LogisticsID=lm.LogisticsID LEFT JOIN TR_GoodsWareHouse g ON 1=0;
CREATE OR REPLACE VIEW `Fin_WalletTransactionExport` AS SELECT u.`UserCode`, u.`TrueName`, w.`PayName`, w.`CreateTime`, w.`Amount`, w.`CurrentAmount`, w.`Memo`
  FROM Agent_Fin_UserWalletTransaction w LEFT JOIN Agent_User u ON u.UserID=w.UserID;
CREATE OR REPLACE VIEW `Tst_TransportOffShelfReinforceView` AS SELECT f.`OSDeliveryCode`, f.`WarehouseID`, b.`StoreCode`, b.`OSWarehouseInTime`, f.`ChannelCode`, (SELECT GROUP_CONCAT(i.ProductName) FROM TR_TransportFromItem i WHERE i.TransportFormMstID=f.TransportFormMstID AND i.DeleteUser=0) AS `Products`, f.`UserCode`, f.`AddedServices`, f.`FinishedAddedServices`
  FROM TR_TransportFromMst f LEFT JOIN TR_TransportFromDtl fd ON fd.TransportFormMstID=f.TransportFormMstID LEFT JOIN Tst_TransportBusinessMst b ON b.DeliveryCode=f.OSDeliveryCode;
CREATE OR REPLACE VIEW `TRView_EbayCheckAndSource` AS SELECT k.`Status`, k.`UpdateTime`, k.`AddressId`, k.`Phone`, k.`IdentityCard`, k.`Email`, e.`EID`, e.`ContainerNumber`, e.`OrderNumber`, e.`TrackingNumber`, e.`ConsigneeName`, e.`Province`, e.`City`, e.`ZipCode`, e.`Address`, e.`ItemSku`, e.`ItemQuantity`, e.`UnitPrice`, e.`Currency`, e.`TotalValue`, e.`HSCode`, e.`ProductDescription`, e.`ConsigneePhone`, e.`ConsigneeIDNumber`, e.`ConsigneeEmail`, e.`StatusFlag`, e.`Temp1`, e.`Temp2`, k.`CreateTime`, e.`Weight`, k.`BatchNumber`, e.`ItemUrl`
  FROM TR_EbayOrderCheck k LEFT JOIN TR_EbayDataSource e ON e.OrderNumber=k.OrderNo;
CREATE OR REPLACE VIEW `Tst_TranSportSeparateView` AS SELECT s.`SerialNumber`, s.`DeliveryCode`, s.`CreateTime`, s.`SortOrder`
  FROM Tst_TranSportSeparateChild s;
CREATE OR REPLACE VIEW `Tst_TransportOutWarehousePageHKView` AS SELECT m.`TransportOrderCode`, m.`DeliveryCode`, m.`UserCode`, m.`Weight`, (SELECT GROUP_CONCAT(d.ProductName) FROM Tst_TransportFromDtl d WHERE d.TransportFormMstGuid=m.TransportFormMstGuid AND d.DeleteUser=0) AS `Product`, m.`StoreCode`, m.`OSWarehouseInTime`, m.`TransportFormName`, m.`UserRemark`, m.`HKWarehouseInTime`
  FROM Tst_TransportFromMst m;
CREATE OR REPLACE VIEW `Tst_LogisticsTransferView` AS SELECT b.`UserCode`, t.`TrueName`, t.`Mobile`, t.`Email` AS `EMail`, t.`Adrress`, t.`AreaNamePath`, t.`ZipCode`, t.`Weight`, t.`WeightUnit`, t.`Volume`, d.`CatalogName`, d.`ProductNum`, b.`ProductPrice`, d.CurrencyEnum AS `PriceUnit`, t.IDStatusFlag AS `IDCardCheck`
  FROM Tst_TransportOrder t LEFT JOIN Tst_TransportFromMst m ON m.TransportOrderCode=t.TransportOrderCode LEFT JOIN Tst_TransportFromDtl d ON d.TransportFormMstGuid=m.TransportFormMstGuid LEFT JOIN Tst_TransportBusinessMst b ON b.DeliveryCode=t.DeliveryCode;
CREATE OR REPLACE VIEW `Tst_FiveWaitingOutWarehouseView` AS SELECT (SELECT SUM(d.ProductNum) FROM Tst_TransportFromDtl d WHERE d.TransportFormMstGuid=m.TransportFormMstGuid AND d.DeleteUser=0) AS `Number`, m.`TransportOrderCode`, m.StoreCode AS `FiveStorage`, m.`IsMerger`, t.UpdateUser AS `PrintSingleUser`, t.PrintFlag AS `IsSingleAagin`, m.`DeliveryCode`, m.`ChannelCode`, m.`TrueName`, m.`CatalogNameEXR`, m.`OSWarehouseInTime`, m.`ReturnFlag`, f.`IndemnityFlag`, m.`DeleteUser`, m.`PayFlag`, c.`ProductCode`, m.`ExternalCode`, m.`UserCode`, f.`ProductChannelID`, (SELECT MAX(p.PayTime) FROM Fin_OrderPay p WHERE p.OrderPayGUID=t.OrderPayGuiID) AS `PayDate`
  FROM Tst_TransportFromMst m LEFT JOIN Tst_TransportOrder t ON t.TransportOrderCode=m.TransportOrderCode LEFT JOIN TR_TransportFromMst f ON f.OSDeliveryCode=m.DeliveryCode LEFT JOIN Tst_TransportChannel c ON c.ChannelID=f.ProductChannelID;
CREATE OR REPLACE VIEW `IssueTypeConfigView` AS SELECT k.IssueKindID AS `IssueConfigID`, k.IssueType AS `PageType`, k.`IssueKindID`, k.`SortCode`, k.`IssueName`, 0 AS `DeleteUser`
  FROM Tst_IssueKind k;
CREATE OR REPLACE VIEW `Tst_SplitTransportOrderView` AS SELECT s.`TransportOrderCode`, s.`NewTransportOrderCode`, s.`Weight`, s.`WeightUnit`, s.`WarehouseOutTime`, s.`InterDeliveryCode`, il.LogisticsName AS `InterDeliveryName`, s.`DeliveryCode`, l.LogisticsName AS `LogisticsName`, s.`ChangeOrderTime`, s.`StatusFlag`
  FROM Tst_SplitTransportOrder s LEFT JOIN Sys_LogisticsCompany il ON il.LogisticsID=s.InterLogisticsID LEFT JOIN Sys_LogisticsCompany l ON l.LogisticsID=s.LogisticsID;
CREATE OR REPLACE VIEW `Tst_TransportReplenishPrice` AS SELECT m.`TransportOrderCode`, m.`OSWarehouseInTime`, p.`PayTime`, p.`OrderAmount`, p.`GetAmount`, m.`Weight`
  FROM Odr_OrderPay p JOIN Tst_TransportFromMst m ON m.TransportFormMstCode=p.OrderPayCode;
CREATE OR REPLACE VIEW `Mem_MemberInviteUserView` AS SELECT u.`UserID`, u.`TrueName`, u.`EMail`, u.`InviteUserID`, (SELECT COUNT(1) FROM TR_TransportFromMst f WHERE f.UserCode=u.UserCode AND f.DeleteUser=0) AS `Orders`
  FROM Mem_UserMst u;
CREATE OR REPLACE VIEW `Tst_TransportHKNotOnChelf` AS SELECT m.`TransportFormMstID`, m.`TransportFormMstCode`, m.`TransportFormMstGuid`, m.`TransportFormName`, m.`DeliveryOrderMstID`, m.`VWarehouseID`, m.`LogisticsID`, m.`DeliveryCode`, m.`UserCode`, m.`UserRemark`, m.`Weight`, m.`Volume`, m.`TotalWeight`, m.`LengthUnit`, m.`WeightUnit`, m.`AddedServices`, m.`OtherAddedServices`, m.`TransportOrderCode`, m.`OSWarehouseInTime`, m.`OSWarehouseInUser`, m.`LogisticsTransferMstID`, m.`ChangeFlag`, m.`OutFlag`, m.`Remarks`, m.`PayFlag`, m.`PayName`, m.`StatusFlag`, m.`CreateTime`, m.`CreateUser`, m.`UpdateTime`, m.`UpdateUser`, m.`DeleteUser`, m.`DeleteTime`, m.`ExternalCode`, m.`FinishKey`, m.`StorageCode`, m.`Package`, m.`StoreCode`, m.`ChannelCode`, m.`QuickPayment`, m.`AddressID`, m.`CheckFlag`, m.`LogisticsTransferDtlID`, m.`SZWarehouseInTime`, m.`SZWarehouseInUser`, m.`TransportMode`, m.`CheckUser`, m.`CheckTime`, m.`StoreTime`, m.`Indemnity`, m.`CatalogNameEXR`, m.`ProductNameEXR`, m.`ProductNumEXR`, m.`ProductPirceEXR`, m.`ReturnFlag`, m.`IsMerger`, m.`USAWarehouseInTime`, m.`USAWarehouseInUser`, m.`Remark`, m.`TransportLocus`, m.`IsIssue`, m.`HasInsure`, m.`OtherChannel`, m.`TrueName`, m.`AddressInfo`, m.`AreaNamePath`, m.`Mobile`, m.`PostCode`, m.`SenderName`, m.`SenderAddress`, m.`SenderMobile`, m.`HKWarehouseInUser`, m.`HKWarehouseInTime`
  FROM Tst_TransportFromMst m;
CREATE OR REPLACE VIEW `Tst_TransportSeparateMergerView` AS SELECT s.`DeliveryCode`, s.`CreateTime`, s.`OriginalCode`
  FROM Tst_TranSportSeparate s;
CREATE OR REPLACE VIEW `Tst_TransportOrderExportJP` AS SELECT fd.`TrueName`, fd.`Province`, fd.`City`, fd.`District`, fd.`Address`, fd.`PostCode`, fd.`Mobile`, f.`TransportOrderCode`, i.`OSDeliveryCode`, f.`Weight`, f.`IsMerger`, i.`ProductNum`, i.`ProductUnitPrice`, i.`ProductWeight`, i.`CurrencyEnum`, k.`EnglishName`, (SELECT MAX(r.Rate) FROM Fin_ExchangeRate r WHERE r.DeleteUser=0) AS `Rate`, f.`ForeignStoreCode`, i.`ProductName`, fd.`CountryOfDestination`, i.`UPCCode`, f.`TransportFormName`
  FROM TR_TransportFromItem i JOIN TR_TransportFromMst f ON f.TransportFormMstID=i.TransportFormMstID LEFT JOIN TR_TransportFromDtl fd ON fd.TransportFormMstID=f.TransportFormMstID LEFT JOIN Tst_Catalog k ON k.CatalogID=i.ProductCatalogID;
CREATE OR REPLACE VIEW `Tst_TransportOutIDCard` AS SELECT t.`TransportOrderID`, t.`ExternalCode`, t.`TransportOrderCode`, t.TrueName AS `ProductTrueName`, t.Mobile AS `ProductMobile`, t.`TrueName`, t.`Mobile`, m.`UserCode`, t.`StatusFlag`, t.`IDCard`, u.`UserID`, t.`LogisticsTransferMstID`
  FROM Tst_TransportOrder t LEFT JOIN Tst_TransportFromMst m ON m.TransportOrderCode=t.TransportOrderCode LEFT JOIN Mem_UserMst u ON u.UserCode=m.UserCode;


DELIMITER //
CREATE OR REPLACE FUNCTION `F_Split`(s LONGTEXT, sep VARCHAR(10)) RETURNS LONGTEXT DETERMINISTIC
  RETURN CONCAT('[', IFNULL(CONCAT('"', REPLACE(REPLACE(REPLACE(s, '\\', '\\\\'), '"', '\\"'), sep, '","'), '"'), ''), ']')//

CREATE OR REPLACE PROCEDURE `sp_AddToDispatchData`(IN PushGuid CHAR(36), IN PushType VARCHAR(100), IN KeyData VARCHAR(500), IN ParamsData LONGTEXT, IN PlanSendTime DATETIME)
  INSERT INTO Sys_DispatchData (PushGuid, PushType, KeyData, ParamsData, PlanSendTime) VALUES (PushGuid, PushType, KeyData, ParamsData, IFNULL(PlanSendTime, NOW()))//

CREATE OR REPLACE PROCEDURE `sp_GetEMSBatchNo`(IN ChannelCode VARCHAR(50), IN BatchType INT)
BEGIN
  INSERT INTO Sys_EmsBatchNo (ChannelCode, BatchType, BatchNo, UpdateTime) VALUES (ChannelCode, BatchType, 1, NOW())
    ON DUPLICATE KEY UPDATE BatchNo = BatchNo + 1, UpdateTime = NOW();
  SELECT b.BatchNo FROM Sys_EmsBatchNo b WHERE b.ChannelCode = ChannelCode AND b.BatchType = BatchType;
END//

CREATE OR REPLACE PROCEDURE `GetProductInfo`(IN TransportOrderCode VARCHAR(50), IN WTemplateId INT)
BEGIN
  SELECT f.TransportFormMstID, f.OSDeliveryCode, f.TransportOrderCode, WTemplateId AS TemplateId
    FROM TR_TransportFromMst f WHERE f.TransportOrderCode = TransportOrderCode AND f.DeleteUser = 0 AND f.StatusFlag <> -3;
  SELECT f.OSDeliveryCode, i.ProductName, i.ProductEName, i.ProductJPName, i.ProductCatalogName, i.ItemSKU, i.HSCode, i.Brand, i.Spec, i.UPCCode,
         i.ProductUnitPrice AS productPrice, i.ProductNum AS Quantity, i.ProductWeight AS Weight, i.ProductTotalAmount, i.CurrencyEnum
    FROM TR_TransportFromMst f JOIN TR_TransportFromItem i ON i.TransportFormMstID = f.TransportFormMstID AND i.DeleteUser = 0
   WHERE f.TransportOrderCode = TransportOrderCode AND f.DeleteUser = 0 AND f.StatusFlag <> -3
   ORDER BY f.TransportFormMstID, i.TransportFormItemID;
END//

CREATE OR REPLACE PROCEDURE `Pro_GetClearanceNumber`(IN CodeType VARCHAR(50))
BEGIN
  DECLARE v_id INT; DECLARE v_code VARCHAR(100);
  SELECT c.CodeID, c.Code INTO v_id, v_code FROM DS_CodeLib c WHERE c.CodeType = CodeType AND IFNULL(c.IsUse, 0) = 0 ORDER BY c.CodeID LIMIT 1 FOR UPDATE;
  IF v_id IS NOT NULL THEN UPDATE DS_CodeLib SET IsUse = 1, UseTime = NOW() WHERE CodeID = v_id; END IF;
  SELECT v_code AS Code;
END//

CREATE OR REPLACE PROCEDURE `Pro_GetBagCode`(IN CodeType VARCHAR(50))
BEGIN
  DECLARE v_id INT; DECLARE v_code VARCHAR(100);
  SELECT b.Id, b.BagCode INTO v_id, v_code FROM BagCodeLib b WHERE b.BagCodeType = CodeType AND IFNULL(b.IsUse, 0) = 0 ORDER BY b.Id LIMIT 1 FOR UPDATE;
  IF v_id IS NOT NULL THEN UPDATE BagCodeLib SET IsUse = 1, UseTime = NOW() WHERE Id = v_id; END IF;
  SELECT v_code AS BagCode;
END//

CREATE OR REPLACE PROCEDURE `Pro_GetExpressBillCode`(IN CodeType VARCHAR(50))
BEGIN
  DECLARE v_id INT; DECLARE v_code VARCHAR(100);
  SELECT t.TTID, t.TTKDCode INTO v_id, v_code FROM Tst_TTKDCode t WHERE t.CodeType = CodeType AND IFNULL(t.IsUse, 0) = 0 ORDER BY t.TTID LIMIT 1 FOR UPDATE;
  IF v_id IS NOT NULL THEN UPDATE Tst_TTKDCode SET IsUse = 1, UseTime = NOW() WHERE TTID = v_id; END IF;
  SELECT v_code AS Code;
END//

CREATE OR REPLACE PROCEDURE `Proc_DomesticDeliveryCodeOutPut`(IN OSDeliveryCode VARCHAR(50), IN OutMessage VARCHAR(200))
proc: BEGIN
  DECLARE v_found INT DEFAULT 0; DECLARE v_order VARCHAR(50); DECLARE v_orderId BIGINT; DECLARE v_code VARCHAR(100); DECLARE v_id INT;
  SELECT 1, f.TransportOrderCode INTO v_found, v_order FROM TR_TransportFromMst f WHERE f.OSDeliveryCode = OSDeliveryCode AND f.DeleteUser = 0 ORDER BY f.TransportFormMstID DESC LIMIT 1;
  IF v_found = 0 THEN SELECT '10404'; LEAVE proc; END IF;
  SELECT o.TransportOrderID, o.DomesticDeliveryCode INTO v_orderId, v_code FROM TR_TransportOrderMst o WHERE o.TransportOrderCode = v_order AND o.DeleteUser = 0 LIMIT 1;
  IF v_orderId IS NULL THEN SELECT '10406'; LEAVE proc; END IF;
  IF IFNULL(v_code, '') = '' THEN
    SELECT a.TTID, a.TTKDCode INTO v_id, v_code FROM Tst_TTKDCodeAgent a WHERE IFNULL(a.IsUse, 0) = 0 ORDER BY a.TTID LIMIT 1 FOR UPDATE;
    IF v_id IS NULL THEN SELECT '10405'; LEAVE proc; END IF;
    UPDATE Tst_TTKDCodeAgent SET IsUse = 1, UseTime = NOW() WHERE TTID = v_id;
    UPDATE TR_TransportOrderMst SET DomesticDeliveryCode = v_code WHERE TransportOrderID = v_orderId;
  END IF;
  SELECT v_code;
END//

CREATE OR REPLACE PROCEDURE `Proc_PDACheckOrderInfo`(IN DeliveryCode VARCHAR(50), IN UserID INT)
BEGIN
  SELECT IFNULL((SELECT CONCAT_WS(',', f.TransportFormMstID, IFNULL(f.StatusFlag, 0), IFNULL(o.PayFlag, IFNULL(f.PayFlag, 0)), IFNULL(o.StatusFlag, 0), IFNULL(c.ProductCode, ''),
         IFNULL(u.TrueName, ''), IFNULL(f.ReturnFlag, 0), IFNULL((SELECT MAX(k.TransportClaimID) FROM Tst_TransportClaim k WHERE k.DeliveryCode = f.OSDeliveryCode AND k.DeleteUser = 0), 0),
         IFNULL(f.UserCode, ''), IFNULL(o.TransportOrderID, 0), IFNULL(f.IsMerger, 0), IFNULL(f.SourceTransportFromMstID, 0), IFNULL(f.WarehouseOperateMode, ''), IFNULL(f.ChannelCode, ''))
    FROM TR_TransportFromMst f
    LEFT JOIN TR_TransportOrderMst o ON o.TransportOrderCode = f.TransportOrderCode AND o.DeleteUser = 0
    LEFT JOIN Tst_TransportChannel c ON c.ChannelID = f.ProductChannelID
    LEFT JOIN Mem_UserMst u ON u.UserCode = f.UserCode
   WHERE (f.OSDeliveryCode = DeliveryCode OR f.ShipperOrderNo = DeliveryCode) AND f.DeleteUser = 0 AND f.StatusFlag <> -3
   ORDER BY f.TransportFormMstID DESC LIMIT 1), '') AS Result;
END//

CREATE OR REPLACE PROCEDURE `Proc_GetSelfDetailList`(IN CarryPort INT)
  SELECT o.TransportOrderCode, od.CarryPortUserId AS CarryPort, o.StatusFlag, od.SelfPickupDate, od.TransitStoreCode, od.IsTimeOut, od.IsShipping, od.AddressID, od.WarehouseOutDate, o.TotalWeight
    FROM TR_TransportOrderDtl od JOIN TR_TransportOrderMst o ON o.TransportOrderID = od.TransportOrderID
   WHERE od.CarryPortUserId = CarryPort AND o.DeleteUser = 0 AND IFNULL(od.IsShipping, 0) = 0 AND IFNULL(od.TransitStoreCode, '') <> ''
   ORDER BY od.TransitStoreCode//

CREATE OR REPLACE PROCEDURE `Proc_ExportOutboundScanList`(IN ImportOrderNoTable LONGTEXT)
  SELECT fd.TrueName, fd.Province, fd.City, fd.District, fd.Address, fd.PostCode, fd.Mobile, f.TransportOrderCode, f.OSDeliveryCode, f.Weight, f.IsMerger,
         i.ProductNum, i.ProductUnitPrice, i.ProductWeight, i.CurrencyEnum, k.EnglishName, CAST(NULL AS DECIMAL(18,4)) AS Rate, f.ForeignStoreCode,
         i.ProductName, fd.CountryOfDestination, i.UPCCode, f.TransportFormName
    FROM JSON_TABLE(ImportOrderNoTable, '$[*]' COLUMNS (OrderCode VARCHAR(100) PATH '$.OrderCode')) t
    JOIN TR_TransportFromMst f ON f.TransportOrderCode = t.OrderCode AND f.DeleteUser = 0 AND f.StatusFlag <> -3
    LEFT JOIN TR_TransportFromDtl fd ON fd.TransportFormMstID = f.TransportFormMstID
    JOIN TR_TransportFromItem i ON i.TransportFormMstID = f.TransportFormMstID AND i.DeleteUser = 0
    LEFT JOIN Tst_Catalog k ON k.CatalogID = i.ProductCatalogID
   ORDER BY f.TransportOrderCode, i.TransportFormItemID//

CREATE OR REPLACE PROCEDURE `Tst_TransportDetailView`(IN beginDate DATETIME, IN EndDate DATETIME, IN MSG VARCHAR(500))
BEGIN
  DELETE FROM Tst_TransportDetailTemp;
  INSERT INTO Tst_TransportDetailTemp (`Year`, `Month`, `Date`, VWarehouseID, StorageCount, StorageWeight, MergerCount, OutWarehouseCount, OutWarehouseWeight, TransportCount)
  SELECT YEAR(d), MONTH(d), DAY(d), w, SUM(sc), SUM(sw), SUM(mc), SUM(oc), SUM(ow), SUM(tc) FROM (
    SELECT DATE(m.OSWarehouseInTime) d, m.VWarehouseID w, 1 sc, IFNULL(m.Weight, 0) sw, IF(m.IsMerger = 1, 1, 0) mc, 0 oc, 0 ow, 0 tc
      FROM Tst_TransportFromMst m WHERE m.DeleteUser = 0 AND m.OSWarehouseInTime >= beginDate AND m.OSWarehouseInTime < EndDate
    UNION ALL
    SELECT DATE(t.WarehouseOutTime), t.VWarehouseID, 0, 0, 0, 1, IFNULL(t.Weight, 0), 0
      FROM Tst_TransportOrder t WHERE t.DeleteUser = 0 AND t.WarehouseOutTime >= beginDate AND t.WarehouseOutTime < EndDate
    UNION ALL
    SELECT DATE(t.CreateTime), t.VWarehouseID, 0, 0, 0, 0, 0, 1
      FROM Tst_TransportOrder t WHERE t.DeleteUser = 0 AND t.CreateTime >= beginDate AND t.CreateTime < EndDate) x
  WHERE w IS NOT NULL GROUP BY d, w;
END//

CREATE OR REPLACE PROCEDURE `Proc_ChangeTransportStatus`(IN OddNumbers TEXT, IN CheckStatus INT, IN CreateUser INT, IN CheckRemark VARCHAR(500), IN OperationType INT)
BEGIN
  DECLARE v_old INT DEFAULT 0; DECLARE v_rows INT DEFAULT 0;
  SELECT IFNULL(MAX(s.CheckStatus), 0) INTO v_old FROM Tr_TransportStatus s JOIN TR_TransportFromMst f ON f.TransportFormMstID = s.TransportFormMstID
   WHERE FIND_IN_SET(f.OSDeliveryCode, OddNumbers) AND s.DeleteUser = 0;
  UPDATE Tr_TransportStatus s JOIN TR_TransportFromMst f ON f.TransportFormMstID = s.TransportFormMstID
     SET s.CheckStatus = CheckStatus, s.CheckRemark = CheckRemark, s.LastCheckTime = NOW()
   WHERE FIND_IN_SET(f.OSDeliveryCode, OddNumbers) AND s.DeleteUser = 0 AND IFNULL(s.CheckStatus, 0) <> CheckStatus;
  SET v_rows = ROW_COUNT();
  INSERT INTO Tr_TransportStatus (TransportFormMstID, TransportOrderID, TransportOrderCode, OSDeliveryCode, DomesticDeliveryCode, CheckStatus, LastCheckTime, CheckRemark, CreateTime, CreateUser, DeleteUser)
  SELECT f.TransportFormMstID, f.TransportOrderID, f.TransportOrderCode, f.OSDeliveryCode, o.DomesticDeliveryCode, CheckStatus, NOW(), CheckRemark, NOW(), CreateUser, 0
    FROM TR_TransportFromMst f LEFT JOIN TR_TransportOrderMst o ON o.TransportOrderCode = f.TransportOrderCode AND o.DeleteUser = 0
   WHERE FIND_IN_SET(f.OSDeliveryCode, OddNumbers) AND f.DeleteUser = 0
     AND NOT EXISTS (SELECT 1 FROM Tr_TransportStatus s WHERE s.TransportFormMstID = f.TransportFormMstID AND s.DeleteUser = 0);
  SET v_rows = v_rows + ROW_COUNT();
  SELECT v_old AS Item1, CheckStatus AS Item2, v_rows AS Item3;
END//

CREATE OR REPLACE PROCEDURE `sp_TransportStatusCheck`(IN TransportOrderID BIGINT, IN TransportOrderCode VARCHAR(50))
  SELECT IFNULL((SELECT s.CheckStatus FROM Tr_TransportStatus s
     WHERE s.DeleteUser = 0 AND ((TransportOrderID > 0 AND s.TransportOrderID = TransportOrderID) OR (TransportOrderCode <> '' AND s.TransportOrderCode = TransportOrderCode))
     ORDER BY IF(s.CheckStatus = 1, 1, 0), s.Id LIMIT 1), 0) AS CheckStatus//

CREATE OR REPLACE PROCEDURE `sp_GetUserRushDebt`(IN UserId INT, IN ServiceCode VARCHAR(50))
  SELECT a.ServiceCode, a.ServiceName, IFNULL(a.ServiceAmount, 0) AS ServiceAmount, IFNULL(a.StatusFlag, 0) AS StatusFlag,
         IFNULL((SELECT SUM(IFNULL(o.PayTotal, 0)) FROM TR_TransportOrderMst o
                  WHERE o.IsClaimRush = 1 AND IFNULL(o.PayFlag, 0) = 0 AND o.DeleteUser = 0
                    AND EXISTS (SELECT 1 FROM TR_TransportFromMst f JOIN Mem_UserMst u ON u.UserCode = f.UserCode WHERE f.TransportOrderCode = o.TransportOrderCode AND u.UserID = UserId)), 0) AS DebtAmount
    FROM Mem_UserServiceAgreement a WHERE a.UserId = UserId AND a.ServiceCode = ServiceCode AND a.DeleteUser = 0 ORDER BY a.Id DESC LIMIT 1//

CREATE OR REPLACE PROCEDURE `sp_GetUserRushDebt2`(IN UserId INT, IN ServiceCode VARCHAR(50), IN TransportOrderCode VARCHAR(50))
  SELECT a.ServiceCode, a.ServiceName, IFNULL(a.ServiceAmount, 0) AS ServiceAmount, IFNULL(a.StatusFlag, 0) AS StatusFlag,
         IFNULL((SELECT SUM(IFNULL(o.PayTotal, 0)) FROM TR_TransportOrderMst o
                  WHERE o.IsClaimRush = 1 AND IFNULL(o.PayFlag, 0) = 0 AND o.DeleteUser = 0 AND o.TransportOrderCode <> IFNULL(TransportOrderCode, '')
                    AND EXISTS (SELECT 1 FROM TR_TransportFromMst f JOIN Mem_UserMst u ON u.UserCode = f.UserCode WHERE f.TransportOrderCode = o.TransportOrderCode AND u.UserID = UserId)), 0) AS DebtAmount
    FROM Mem_UserServiceAgreement a WHERE a.UserId = UserId AND a.ServiceCode = ServiceCode AND a.DeleteUser = 0 ORDER BY a.Id DESC LIMIT 1//

CREATE OR REPLACE PROCEDURE `sp_WarehouseOutList`(IN WarehouseID INT, IN ChannelCode VARCHAR(50), IN HasStoreCode VARCHAR(10), IN OrderBy VARCHAR(50), IN ProductCode VARCHAR(50),
  IN IsPayTime TINYINT(1), IN BeginTime DATETIME, IN EndTime DATETIME, IN UserCode VARCHAR(50), IN TransportFormName VARCHAR(50))
  SELECT o.TransportOrderCode, f.OSDeliveryCode AS DeliveryCode, od.ForeignStoreCode AS StoreCode, f.ChannelCode, o.TrueName, f.CatalogNameEXR, f.ForeignWarehouseInTime AS OSWarehouseInTime,
         o.Mobile, c.ProductCode, f.UserCode, DATE_FORMAT(o.PayTime, '%Y-%m-%d %H:%i:%s') AS PayDate,
         (SELECT GROUP_CONCAT(i.ProductName) FROM TR_TransportFromItem i WHERE i.TransportFormMstID = f.TransportFormMstID AND i.DeleteUser = 0) AS Products,
         f.AddedServices, f.FinishedAddedServices, IFNULL(f.IsMerger, 0) AS IsMerger,
         (SELECT COUNT(1) FROM Tst_Photograph g WHERE g.TransportFormMstID = f.TransportFormMstID AND g.DeleteUser = 0) AS Photograph,
         od.IDCard, IFNULL(cs.ExpressCompanyCode, o.ExpressCompanyCode) AS ExpressCompanyCode, IF(cs.ID IS NULL, 0, 1) AS IsCustomerDelivery,
         od.City, od.Address, f.ForeignWarehouseInTime AS WarehouseInTime
    FROM TR_TransportOrderMst o
    JOIN TR_TransportOrderDtl od ON od.TransportOrderID = o.TransportOrderID
    JOIN TR_TransportFromMst f ON f.TransportOrderCode = o.TransportOrderCode AND f.DeleteUser = 0 AND f.StatusFlag <> -3
    LEFT JOIN Tst_TransportChannel c ON c.ChannelID = f.ProductChannelID
    LEFT JOIN TR_CustomerSpecifyDelivery cs ON cs.ID = (SELECT MAX(x.ID) FROM TR_CustomerSpecifyDelivery x WHERE x.Usercode = f.UserCode AND x.WarehouseID = o.WarehouseID AND x.DeleteUser = 0)
   WHERE o.DeleteUser = 0 AND o.PayFlag = 1 AND o.WarehouseOutTime IS NULL
     AND (IFNULL(WarehouseID, 0) <= 0 OR o.WarehouseID = WarehouseID)
     AND (IFNULL(ChannelCode, '') = '' OR f.ChannelCode = ChannelCode)
     AND (IFNULL(ProductCode, '') = '' OR c.ProductCode = ProductCode)
     AND (IFNULL(UserCode, '') = '' OR f.UserCode = UserCode)
     AND (IFNULL(HasStoreCode, '') = '' OR (HasStoreCode IN ('1', 'true') AND IFNULL(od.ForeignStoreCode, '') <> '') OR (HasStoreCode IN ('0', 'false') AND IFNULL(od.ForeignStoreCode, '') = ''))
     AND (IFNULL(IsPayTime, 0) = 0 OR ((BeginTime IS NULL OR o.PayTime >= BeginTime) AND (EndTime IS NULL OR o.PayTime <= EndTime)))
     AND (IFNULL(TransportFormName, '') = '' OR (TransportFormName = 'hk' AND f.TransportFormName = 'NEW-ORDER-HK') OR (TransportFormName <> 'hk' AND IFNULL(f.TransportFormName, '') <> 'NEW-ORDER-HK'))
   ORDER BY IF(OrderBy = '按时间', o.PayTime, NULL) DESC, od.ForeignStoreCode//

CREATE OR REPLACE PROCEDURE `sp_WarehouseReturnedList`(IN WarehouseID INT, IN ChannelCode VARCHAR(50), IN HasStoreCode VARCHAR(10), IN OrderBy VARCHAR(50), IN ProductCode VARCHAR(50),
  IN IsPayTime TINYINT(1), IN BeginTime DATETIME, IN EndTime DATETIME, IN UserCode VARCHAR(50))
  SELECT r.Id, r.TransportOrderCode, f.OSDeliveryCode, r.DomesticDeliveryCode, od.TransitStoreCode, r.NewOSDeliveryCode, c.ProductCode AS ChannelProduct, f.ChannelCode,
         o.PayTime, r.UpdateTime AS UpTime
    FROM Tr_ReturnedOrderRecord r
    JOIN TR_TransportOrderMst o ON o.TransportOrderCode = r.TransportOrderCode AND o.DeleteUser = 0
    LEFT JOIN TR_TransportOrderDtl od ON od.TransportOrderID = o.TransportOrderID
    LEFT JOIN TR_TransportFromMst f ON f.TransportFormMstID = (SELECT MAX(x.TransportFormMstID) FROM TR_TransportFromMst x WHERE x.TransportOrderCode = r.TransportOrderCode AND x.DeleteUser = 0)
    LEFT JOIN Tst_TransportChannel c ON c.ChannelID = f.ProductChannelID
   WHERE r.DeleteUser = 0 AND r.PayFlag = 1
     AND (IFNULL(WarehouseID, 0) <= 0 OR r.WarehouseId = WarehouseID)
     AND (IFNULL(ChannelCode, '') = '' OR f.ChannelCode = ChannelCode)
     AND (IFNULL(ProductCode, '') = '' OR c.ProductCode = ProductCode)
     AND (IFNULL(UserCode, '') = '' OR f.UserCode = UserCode)
     AND (IFNULL(HasStoreCode, '') = '' OR (HasStoreCode IN ('1', 'true') AND IFNULL(od.TransitStoreCode, '') <> '') OR (HasStoreCode IN ('0', 'false') AND IFNULL(od.TransitStoreCode, '') = ''))
     AND (IFNULL(IsPayTime, 0) = 0 OR ((BeginTime IS NULL OR o.PayTime >= BeginTime) AND (EndTime IS NULL OR o.PayTime <= EndTime)))
   ORDER BY IF(OrderBy = '按时间', o.PayTime, NULL) DESC, od.TransitStoreCode//

CREATE OR REPLACE PROCEDURE `sp_GetLogisticsNotPayData2`(IN LogisticsTransferMstID INT)
  SELECT o.TransportOrderCode, f.OSDeliveryCode, IFNULL(f.IsMerger, 0) AS IsMerger, f.TransportFormName,
         'TransportOrderCode,OSDeliveryCode,PayAmount' AS ParamKeys, 'LogisticsNotPay' AS EmailTemplateCode, 'LogisticsNotPay' AS SmsTemplateCode, 'LogisticsNotPay' AS WebChatTemplateCode,
         u.EMail AS ToEMail, u.EMail AS ToEmail, o.Mobile AS ToMobile, u.UserID AS ToUserID, fd.ReceiptCountry AS ToCountryID, o.PayTotal AS PayAmount
    FROM TR_TransportOrderMst o
    JOIN TR_TransportFromMst f ON f.TransportOrderCode = o.TransportOrderCode AND f.DeleteUser = 0 AND f.StatusFlag <> -3
    LEFT JOIN TR_TransportFromDtl fd ON fd.TransportFormMstID = f.TransportFormMstID
    LEFT JOIN Mem_UserMst u ON u.UserCode = f.UserCode
   WHERE o.LogisticsTransferMstID = LogisticsTransferMstID AND o.DeleteUser = 0 AND IFNULL(o.PayFlag, 0) = 0
   ORDER BY o.TransportOrderID//

CREATE OR REPLACE PROCEDURE `sp_AddOrderEvent`(IN OrderType INT, IN LogisticsId VARCHAR(100), IN LogisticsTransferMstID INT, IN EventType VARCHAR(100), IN EventTime DATETIME, IN Remark VARCHAR(500), IN AttrJson TEXT)
  INSERT INTO Tr_OrderEvent (OrderType, LogisticsId, LogisticsTransferMstID, EventType, EventTime, Remark, AttrJson) VALUES (OrderType, LogisticsId, LogisticsTransferMstID, EventType, IFNULL(EventTime, NOW()), Remark, AttrJson)//

CREATE OR REPLACE PROCEDURE `Proc_GetTransportOrderTracking`(IN Token VARCHAR(100), IN OrderNo VARCHAR(100))
proc: BEGIN
  IF NOT EXISTS (SELECT 1 FROM Pla_Platform p WHERE p.Token = Token AND p.DeleteUser = 0) THEN
    SELECT '0' AS Success, 'Token error' AS msg, '' AS BusinessLinkCode, NOW() AS OccurDatetime, '' AS OccurLocation, '' AS TrackingContent; LEAVE proc;
  END IF;
  IF NOT EXISTS (SELECT 1 FROM Tst_TrackingContent t WHERE t.OrderCode = OrderNo AND IFNULL(t.DeleteUser, 0) = 0) THEN
    SELECT '0' AS Success, 'No tracking' AS msg, '' AS BusinessLinkCode, NOW() AS OccurDatetime, '' AS OccurLocation, '' AS TrackingContent; LEAVE proc;
  END IF;
  SELECT '1' AS Success, '' AS msg, IFNULL(t.TrackingTag, '') AS BusinessLinkCode, t.TrackingDate AS OccurDatetime, IFNULL(t.TrackingCompany, '') AS OccurLocation, t.TrackingContent
    FROM Tst_TrackingContent t WHERE t.OrderCode = OrderNo AND IFNULL(t.DeleteUser, 0) = 0 ORDER BY t.TrackingDate DESC;
END//
DELIMITER ;

INSERT IGNORE INTO `Sys_KeyValueCommon` (`Id`, `KType`, `Key`, `Value`, `Remark`, `DeleteUser`) VALUES
 (1, 'GetReportInterUrl', 'GetReportInterUrl', 'http://127.0.0.1:8099/report/', 'customs report label service', 0),
 (2, 'CancelNumberUrl', 'CancelNumberUrl', 'http://127.0.0.1:8099/number/cancel', 'number exchange system: cancel tracking number', 0),
 (3, 'RiskValidateConfig', 'DomainUrl', 'http://127.0.0.1:8099/risk', 'risk service base address (+/rule/validate)', 0),
 (4, 'RiskValidateBis', 'PushToDowJonesUrl', 'http://127.0.0.1:8099/dowjones/push', 'Dow Jones push', 0),
 (5, 'GyPushConfig', 'PushUrl', 'http://127.0.0.1:8099/', 'GY push base address (+gy/business/pushGyYssandanInfo)', 0),
 (6, 'WarehouseNo7', 'updateUrl', 'http://127.0.0.1:8099/acs/update', 'ACS shipping code update', 0),
 (7, 'PushSGWarehouse', 'PushSGWarehouseInURL', 'http://127.0.0.1:8099/sg/warehouse/in', 'SG warehouse sync', 0),
 (8, 'PushSGWarehouse', 'PushSGWarehouseClaimURL', 'http://127.0.0.1:8099/sg/warehouse/claim', 'SG warehouse sync', 0),
 (9, 'PushSGWarehouse', 'PushSGWarehousePrintURL', 'http://127.0.0.1:8099/sg/warehouse/print', 'SG warehouse sync', 0),
 (10, 'PushSGWarehouse', 'PushSGWarehouseOutURL', 'http://127.0.0.1:8099/sg/warehouse/out', 'SG warehouse sync', 0),
 (11, 'JingDong', 'SendFail', 'http://127.0.0.1:8099/jd/sendfail', 'JD in-process push 2.2', 0),
 (12, 'Common', 'Check', 'http://127.0.0.1:8099/check/duplicate', 'ID card, phone and address duplicate check', 0);
INSERT IGNORE INTO `Sys_ThirdDeliveryInterfaceConfig` (`Id`, `InterfaceCode`, `InterfaceName`, `AccountId`, `Password`, `KeyCode`, `Token`, `GetDeliveryCodeUrl`, `GetDeliverySingleUrl`, `PayType`, `PayTypeName`, `PayAccount`, `ExpressCompanyCode`, `CallbackKey`, `DeleteUser`) VALUES
 (1, 'SF', 'SF Express', 'local', 'local', 'local-key', 'local-token', 'http://127.0.0.1:8099/sf', NULL, NULL, NULL, NULL, 'SF', NULL, 0),
 (2, 'Yundaex', 'YunDa', 'local', 'local', NULL, NULL, 'http://127.0.0.1:8099/yunda', NULL, NULL, 'data', '1.0', 'YD', NULL, 0),
 (3, 'YundaGJ', 'YunDa International', 'local', 'local', NULL, NULL, 'http://127.0.0.1:8099/yundagj', NULL, NULL, 'data', '1.0', 'YD', NULL, 0),
 (4, 'SZEMS', 'China EMS', 'local', 'local', NULL, NULL, 'http://127.0.0.1:8099/ems?method={0}', 'http://127.0.0.1:8099/ems/single', NULL, NULL, NULL, 'EMS', NULL, 0),
 (5, 'Pelican', 'Pelican', 'local', 'local', NULL, NULL, 'http://127.0.0.1:8099/pelican', NULL, NULL, NULL, NULL, 'ZPT', NULL, 0),
 (6, 'FPX', '4PX', 'local', 'local', NULL, NULL, 'http://127.0.0.1:8099/fpx', NULL, NULL, NULL, NULL, '4PX', 'local-callback-key', 0);
