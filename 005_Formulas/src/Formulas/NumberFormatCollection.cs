/*
 * Tracks custom number formats, maps format codes to ids and writes numFmt elements. Built-in
 * formats come from StyleSheetReader.GetBuiltInFormatCode and GetBuiltInFormatId, and GetOrAddId
 * returns their ids without storing them. Custom ids are drawn from the static
 * StyleSheetReader.StyleCacheLimit, which AddFormat raises past every numeric id it sees. Loading
 * formats through AddFormat before calling GetOrAddId keeps generated ids from reusing a loaded
 * one.
 */
using System;
using System.Windows.Forms;
namespace Formulas
{
    sealed class NumberFormatCollection {
        ObjectList formats;
        public NumberFormatCollection() {
            formats = new ObjectList();
        }
        /// <summary>
        /// A missing code is filled in from the built-in table when the id is known there; an
        /// unknown id keeps the empty code.
        /// </summary>
        public void AddFormat(NumberFormat format) {
            if (format.Code.Length == 0) {
                string builtInCode = StyleSheetReader.GetBuiltInFormatCode(format.Id);
                if (builtInCode != null)
                    format.Code = builtInCode;
            }
            if (!format.Id.Equals("")) {
                // int.Parse throws on a non-numeric id. Example: with a limit of 170, adding id
                // "180" raises the limit to 181, while adding "150" leaves it at 170.
                int id = int.Parse(format.Id);
                if (id >= StyleSheetReader.StyleCacheLimit)
                    StyleSheetReader.StyleCacheLimit = id + 1;
            }
            formats.Add(format);
        }
        /// <summary>
        /// Resolution order: an empty or "0" code gives "0", then a built-in id, then the id of a
        /// stored format with the same code, and only after that is the format stored. Example:
        /// with a limit of 170, a new code without an id gets "170" and the limit becomes 171.
        /// </summary>
        public string GetOrAddId(NumberFormat format) {
            if (format.Code.Equals("") || format.Code.Equals("0"))
                return "0";
            string builtInId = StyleSheetReader.GetBuiltInFormatId(format.Code);
            if (builtInId != null)
                return builtInId;
            for (int index = 0; index < formats.f(); index++) {
                NumberFormat existing = (NumberFormat) formats.N(index);
                if (existing.Code.Equals(format.Code))
                    return existing.Id;
            }
            if (format.Id.Equals("")) {
                format.Id = StyleSheetReader.StyleCacheLimit + "";
                StyleSheetReader.StyleCacheLimit++;
            }
            formats.Add(format);
            return format.Id;
        }
        /// <summary>
        /// Reverse lookup that checks the built-in table first, then the stored formats; an empty
        /// or unknown id falls back to the code "0".
        /// </summary>
        public string GetFormatCode(string id) {
            if (id.Equals(""))
                return "0";
            string builtInCode = StyleSheetReader.GetBuiltInFormatCode(id);
            if (builtInCode != null)
                return builtInCode;
            for (int index = 0; index < formats.f(); index++) {
                NumberFormat existing = (NumberFormat) formats.N(index);
                if (existing.Id.Equals(id))
                    return existing.Code;
            }
            return "0";
        }
        public void Clear() {
            formats.Clear();
        }
        public int Count() {
            return formats.f();
        }
        public string ToXml() {
            TextBuilder builder = new TextBuilder();
            for (int index = 0; index < formats.f(); index++) {
                builder.i(CellFormatter.FormatTemplateTwo("<numFmt numFmtId=\"{0}\" formatCode=\"{1}\" />", ((NumberFormat) formats.N(index)).Id, ((NumberFormat) formats.N(index)).Code));
            }
            return builder.X();
        }
    }
    sealed class NumberFormat {
        public string Id="", Code="";
        public NumberFormat(string id, string code) {
            Id=id;
            Code=code;
        }
    }
}
