namespace ProbeApplication.Models
{
    class EventGroup
    {
        /// <summary>
        /// Plain data holder for a group heading and its subheading.
        /// </summary>
        public string Title { get; set; }
        public string SubTitle { get; set; }
    }
}
