namespace ValdaLor.Code
{
    /// <summary>
    /// عنصر يمكن تخزينه في قاعدة البيانات
    /// </summary>
    /// <remarks>
    /// ويؤدي وظائف البحث
    /// </remarks>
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

        /// <summary>
        /// البحث عن كلمة أو رقم داخل العنصر
        /// </summary>
        /// <returns>في حالة وجودها إعادة القيمة الصحيحة</returns>
        bool Search(string text);
    }
}
