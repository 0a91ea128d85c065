namespace Library
{
    /// <summary>
    /// 语言标示的词典。
    /// </summary>
    public interface ILanguageSupport
    {
        /// <summary>
        /// 界面语言ID
        /// </summary>
        string LanguageISID { get; set; }

        /// <summary>
        /// 根据指定的语种进行语言切换
        /// 如果语种参数是null，那么对应的词典可以自动识别当前语种
        /// </summary>
        void SetLanguage(string language);

        /// <summary>
        /// 自动进行 Language 切换。
        /// </summary>
        void SetLanguage();

        /// <summary>
        /// 设定 Language Tag 。
        /// </summary>
        void SetLanguageTag();
    }
}
