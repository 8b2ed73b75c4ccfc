namespace Beyond.Param.PushDataParam

{
    public class ShuntProductValidateResult
    {
        /// <summary>
        /// 返回结果
        /// </summary>
        private string _code;
        /// <summary>
        /// 返回结果
        /// </summary>
        public string code
        {
            // Lowercase property names code, message and value are the names a default serializer
            // emits, so renaming them changes the serialized shape.
            get { return _code; }
            set { _code = value; }
        }

        /// <summary>
        /// 返回消息
        /// </summary>
        private string _message;
        /// <summary>
        /// 返回消息
        /// </summary>
        public string message
        {
            get { return _message; }
            set { _message = value; }
        }
        /// <summary>
        /// 返回结果
        /// </summary>
        private object _Value;
        /// <summary>
        /// 返回结果
        /// </summary>
        public object value
        {
            // Typed as object, so the payload can be any shape and callers must cast or inspect
            // it.
            get { return _Value; }
            set { _Value = value; }
        }    
    }
}
