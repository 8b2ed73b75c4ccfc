/*
 * Two plain message holders used for sorting. SortingParam carries an int message type, a sound
 * id, message text and an int icon type. SortingParamrResult carries a message type, a message and
 * an untyped Content object. Only SortingParam is marked Serializable.
 */
using System;

namespace Beyond.Param.API
{
     [Serializable]
    public class SortingParam
    {
         private int _messageType;
         public int MessageType
         {
             get { return _messageType; }
             set { _messageType = value; }
         }
         private string _soundId;
         public string SoundId
         {
             get { return _soundId; }
             set { _soundId = value; }
         }
         private string _messageContent;
         public string MessageContent
         {
             get { return _messageContent; }
             set { _messageContent = value; }
         }
        private int _iconType;

        public int IconType
        {
            get { return _iconType; }
            set { _iconType = value; }
        }
    }
     /// <summary>
     /// Content is typed as object, so a reader must cast it to the stored type, and a wrong cast
     /// throws InvalidCastException.
     /// </summary>
     public class SortingParamrResult
     {
         private int _messageType;
         public int MessageType
         {
             get { return _messageType; }
             set { _messageType = value; }
         }
         private string _message;
         public string Message
         {
             get { return _message; }
             set { _message = value; }
         }
         private object _content;
         public object Content
         {
             get { return _content; }
             set { _content = value; }
         }
     }
}
