namespace ValdaLor.Entities
{
    /// <summary>
    /// عنصر يمكن تخزينه في قاعدة البيانات
    /// </summary>
    public interface IEntity
    {
        /// <summary>
        /// المفتاح داخل قاعدة البيانات
        /// </summary>
        int ID { get; set; }

        /// <summary>
        /// الاسم
        /// </summary>
        string Name { get; set; }
    }
}
