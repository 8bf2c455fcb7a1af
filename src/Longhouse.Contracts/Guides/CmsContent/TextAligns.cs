/*
 * String constants for the paragraph TextAlign values. Because they are const, their values are
 * compiled into the code that uses them.
 */
#nullable disable

namespace Longhouse.Contracts.Guides.CmsContent
{
  public static class TextAligns
  {
    public const string Left    = "left";
    public const string Center  ="center";
    public const string Right   = "right";
    public const string Justify = "justify";
  }
}
