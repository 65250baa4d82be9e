using Autodesk.Revit.DB;

using System.Drawing;

namespace ValbeRa.Revit.Extentions.Common.Controls
{
    /// <summary>
    /// نوع دیتایی است که به اشیاء درختواره اضافه می شوند
    /// </summary>
    public class TreeNodeTagInfo
    {
        /// <summary>
        /// قصد از این تعریف این است که بتوانید تصاویر مربوط به نودها را موقع کلیک بر روی آنها نشان دهید
        /// ولی چون ما فعلا از نودهای تصویری استفاده نمی کنیم این مقدار باشد اینست
        /// </summary>
        public bool NoImage { get; set; }

        #region Tag Data

        private ElementId _categoryId;

        /// <summary>
        /// Holds the caller's Bitmap reference without copying it, so this class never disposes it.
        /// </summary>
        private Bitmap _previewImage;
        private ElementId _typeId;
        private ElementId _familyId;

        /// <summary>
        /// Leaves the family id null, so FamilyId returns null until a caller sets it. NoImage
        /// starts false here and in the other constructor.
        /// </summary>
        public TreeNodeTagInfo(ElementId catId, ElementId typeId, Bitmap image)
        {
            this._categoryId = catId;
            this._typeId = typeId;
            this._previewImage = image;
        }
        /// <summary>
        /// Takes the family id between the category and the type.
        /// </summary>
        public TreeNodeTagInfo(ElementId catId, ElementId famId, ElementId typeId, Bitmap image)
        {
            this._categoryId = catId;
            this._typeId = typeId;
            _familyId = famId;
            this._previewImage = image;
        }

        public ElementId TypeId
        {
            get => _typeId;
            set => _typeId = value;
        }

        public ElementId FamilyId
        {
            get => _familyId;
            set => _familyId = value;
        }

        public Bitmap PreviewImage
        {
            get => _previewImage;
            set => _previewImage = value;
        }

        public ElementId CategoryId
        {
            get => _categoryId;
            set => _categoryId = value;
        }

        #endregion
    }
}
