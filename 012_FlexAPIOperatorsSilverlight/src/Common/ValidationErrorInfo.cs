namespace Common
{
    /// <summary>
    /// One validation error of a property (INotifyDataErrorInfo).
    /// </summary>
    public class ValidationErrorInfo
    {
        public int ErrorCode { get; set; }

        public string ErrorMessage { get; set; }

        public override string ToString()
        {
            return ErrorMessage;
        }
    }
}
