/*
 * Base for data lists, whose read-only Type is set by subclasses through the protected _Type
 * field.
 */
using System;

namespace StandardContents.Data
{
    public class StandardContentsDataList
    {
        #region _Type
        protected StandardContentsType _Type;
        #endregion _Type

        #region Type
        public StandardContentsType Type
        {
            get { return _Type; }
        }
        #endregion Type
    }
}
