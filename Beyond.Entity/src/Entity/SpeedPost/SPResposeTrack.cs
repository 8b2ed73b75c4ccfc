/*
 * Plain data classes for a tracking response. SPResposeTrack holds the outcome flag, request
 * reference, timestamp and lists of SPTracks and SPError, and each SPTracks holds one tracking
 * number with its list of SPTrackInfo scan events. None of these classes derive from a base type
 * or raise change events; every property is a bare field wrapper. List properties start out null
 * and DateTime properties start at DateTime.MinValue until assigned, so readers need to handle
 * both.
 */
using System;
using System.Collections.Generic;

namespace Beyond.Entity.SpeedPost
{
    public class SPResposeTrack
    {
        private string ack;
        /// <summary>
        /// "Success"或"Fail"
        /// </summary>
        public string Ack{
            get { return ack; }
            set { ack = value; }
        } 

        private string referenceNumber;
        /// <summary>
        /// 每次请求的id不一样
        /// </summary>
        public string ReferenceNumber
        {
            get { return referenceNumber; }
            set { referenceNumber = value; }
        } 

        /// <summary>
        /// This is a DateTime rather than a DateTime?, so an absent timestamp cannot be told apart
        /// from DateTime.MinValue.
        /// </summary>
        private DateTime timeStamp;
        /// <summary>
        /// 扫描时间的
        /// </summary>
        public DateTime TimeStamp
        {
            get { return timeStamp; }
            set { timeStamp = value; }
        } 

        /// <summary>
        /// Tracks is null, not empty, until assigned, so iterating it without a null check throws
        /// NullReferenceException.
        /// </summary>
        private List<SPTracks> tracks;
        public List<SPTracks> Tracks
        {
            get { return tracks; }
            set { tracks = value; }
        }

        /// <summary>
        /// Error is likewise null until assigned. It may be populated alongside Tracks, since
        /// nothing here makes the two exclusive.
        /// </summary>
        private List<SPError> error;
        public List<SPError> Error
        {
            get { return error; }
            set { error = value; }
        }
    }

    public class SPTracks
    {
        private string trackingNumber;
        /// <summary>
        /// 速邮运单号
        /// </summary>
        public string TrackingNumber
        {
            get { return trackingNumber; }
            set { trackingNumber = value; }
        } 

        /// <summary>
        /// 产品代码
        /// </summary>
        private string productCode;    	
        public string ProductCode
        {
            get { return productCode; }
            set { productCode = value; }
        }

        /// <summary>
        /// 签收人姓名
        /// </summary>
        private string signForPerson;
        public string SignForPerson
        {
            get { return signForPerson; }
            set { signForPerson = value; }
        }

        /// <summary>
        /// 签收日期
        /// </summary>
        private string signForDate;    	
        /// <summary>
        /// SignForDate is kept as a string, unlike the DateTime fields of SPTrackInfo, so it is not
        /// parsed or validated here.
        /// </summary>
        public string SignForDate
        {
            get { return signForDate; }
            set { signForDate = value; }
        }
        /// <summary>
        /// 目的地代码
        /// SIN
        /// JAP
        /// CHN
        /// </summary>
        private string destinationCountryCode;
        public string DestinationCountryCode
        {
            get { return destinationCountryCode; }
            set { destinationCountryCode = value; }
        }
	
        /// <summary>
        /// 扫描信息
        /// </summary>
	    private List<SPTrackInfo> trackInfoArray;
        /// <summary>
        /// TrackInfoArray is null until assigned. It holds the scan events for this one tracking
        /// number as SPTrackInfo items, in whatever order they are added.
        /// </summary>
        public List<SPTrackInfo> TrackInfoArray
        {
            get { return trackInfoArray; }
            set { trackInfoArray = value; }
        }

    }

    public class SPTrackInfo
    {
        private DateTime createDate;
        /// <summary>
        /// 记录创建时间
        /// </summary>
        public DateTime CreateDate
        {
            get { return createDate; }
            set { createDate = value; }
        }

        private string createPerson;
        /// <summary>
        /// 创建者ID
        /// </summary>
        public string CreatePerson
        {
            get { return createPerson; }
            set { createPerson = value; }
        }

        private string occurAddress;
        /// <summary>
        /// 扫描地址
        /// </summary>
        public string OccurAddress
        {
            get { return occurAddress; }
            set { occurAddress = value; }
        }

        private DateTime occurDate;
        /// <summary>
        /// 发生的日期
        /// </summary>
        public DateTime OccurDate
        {
            get { return occurDate; }
            set { occurDate = value; }
        }

        /// <summary>
        /// 扫描Code
        /// </summary>
        private string trackCode;
        public string TrackCode
        {
            get { return trackCode; }
            set { trackCode = value; }
        }

        private string trackContent;
        /// <summary>
        /// 扫描的描述
        /// </summary>
        public string TrackContent
        {
            get { return trackContent; }
            set { trackContent = value; }
        }
    }

    public class SPError
    {
        /// <summary>
        /// Code is a string, so numeric-looking error codes keep any leading zeros as given.
        /// </summary>
        private string code;
        /// <summary>
        /// 错误code
        /// </summary>
        public string Code
        {
            get { return code; }
            set { code = value; }
        }

        /// <summary>
        /// The cn and en members keep their lowercase first letters as they stand. Renaming any of
        /// them changes the member name that reflection-based mapping or callers bind to.
        /// </summary>
        private string _cnAction;
        /// <summary>
        /// 中文描述
        /// </summary>
        public string cnAction
        {
            get { return _cnAction; }
            set { _cnAction = value; }
        }

        private string _cnMessage;
        public string cnMessage
        {
            get { return _cnMessage; }
            set { _cnMessage = value; }
        }

        /// <summary>
        /// 英文描述
        /// </summary>
        private string _enAction;
        public string enAction
        {
            get { return _enAction; }
            set { _enAction = value; }
        }

        private string _enMessage;
        public string enMessage
        {
            get { return _enMessage; }
            set { _enMessage = value; }
        }

        /// <summary>
        /// 我们自己定义的描述
        /// </summary>
        private string defineMessage;
        /// <summary>
        /// DefineMessage is a separate field from the cn and en texts; nothing here fills it from
        /// them.
        /// </summary>
        public string DefineMessage
        {
            get { return defineMessage; }
            set { defineMessage = value; }
        }
    }
}
