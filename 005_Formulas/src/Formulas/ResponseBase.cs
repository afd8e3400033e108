/*
 * Adds no members and passes owner and context straight to RequestOptions.
 */
using System . IO;

namespace Formulas {
internal class ResponseBase : RequestOptions {
public ResponseBase(object owner, object context) : base(owner, context) {
}
}
}
