namespace KVKK.Objects.Common
{
    /// <summary>
    /// One item of a drop-down list: the text shown and the value saved.
    /// </summary>
    public class SelectListItemDTO
    {
        public string Text { get; set; }

        public string Value { get; set; }
    }
}
