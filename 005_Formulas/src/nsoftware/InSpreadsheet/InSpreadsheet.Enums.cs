namespace nsoftware.InSpreadsheet {
using System;

// The public enums of the components. The four that the suite's banking part also declares
// (CertStoreTypes, FirewallTypes, ProxyAuthSchemes, ProxySSLTypes) come from nsoftware.InEBank.

// Indicates the border style of a cell side.
//
public enum BorderStyles {
  bsNone = 0, // none
  bsThin = 1, // thin
  bsMedium = 2, // medium
  bsDashed = 3, // dashed
  bsDotted = 4, // dotted
  bsThick = 5, // thick
  bsDouble = 6, // double
  bsHair = 7, // hair
  bsMediumDashed = 8, // mediumDashed
  bsDashDot = 9, // dashDot
  bsMediumDashDot = 10, // mediumDashDot
  bsDashDotDot = 11, // dashDotDot
  bsMediumDashDotDot = 12, // mediumDashDotDot
  bsSlantDashDot = 13, // slantDashDot
};

// Indicates the type of the selected cell.
//
public enum ExceldocCellTypes {
  ctString = 0, // Shared string
  ctNumber = 1, // Number, date or time
  ctBoolean = 2, // Boolean
  ctError = 3, // Error value
  ctFormulaString = 4, // String result of a formula
  ctInlineString = 5, // Inline string
};

// Indicates the strikeout and script effects of the font.
//
public enum FontEffects {
  feNormal = 0, // Normal
  feStrikeout = 1, // Strikeout
  feSuperscript = 2, // Superscript
  feSubscript = 3, // Subscript
  feStrikeoutSuperscript = 4, // Strikeout and superscript
  feStrikeoutSubscript = 5, // Strikeout and subscript
};

// Indicates the weight and slant of the font.
//
public enum FontStyles {
  fsRegular = 0, // Regular
  fsBold = 1, // Bold
  fsItalic = 2, // Italic
  fsBoldItalic = 3, // Bold and italic
};

// Indicates the underline of the font.
//
public enum FontUnderlines {
  ulNone = 0, // None
  ulSingle = 1, // Single
  ulDouble = 2, // Double
  ulSingleAccounting = 3, // Single accounting
  ulDoubleAccounting = 4, // Double accounting
};

// Indicates the horizontal alignment of the cell.
//
public enum HorizontalAlignments {
  haGeneral = 0, // General
  haLeft = 1, // Left
  haCenter = 2, // Center
  haRight = 3, // Right
  haFill = 4, // Fill
  haJustify = 5, // Justify
  haCenterContinuous = 6, // Center across selection
  haDistributed = 7, // Distributed
};

// Indicates the vertical alignment of the cell.
//
public enum VerticalAlignments {
  vaBottom = 0, // Bottom
  vaTop = 1, // Top
  vaCenter = 2, // Center
  vaJustify = 3, // Justify
  vaDistributed = 4, // Distributed
};

// Indicates the kind of client the authorization is made for.
//
public enum OauthClientProfiles {
  cfApplication = 0, // Application: a local web server receives the browser's redirect
  cfWebServer = 1, // Web server: the caller supplies the authorization code
  cfDevice = 2, // Device: the user enters a code on another device
  cfMobile = 3, // Mobile: as an application
  cfBrowser = 4, // Browser: the token is returned to the browser
  cfJWT = 5, // JWT bearer: a signed token is exchanged
};

// Indicates whether redirects are followed.
//
public enum OauthFollowRedirects {
  frNever = 0, // Never
  frAlways = 1, // Always
  frSameScheme = 2, // Only to the same scheme
};
}
