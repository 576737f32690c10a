/*
 * Builds NPOI cell styles for an Excel workbook: a bold header style with a banded fill in one
 * colour, and a thin-bordered style whose fill, font and alignment come from the caller. Each call
 * adds a new style to the workbook, and the header method also adds a new font.
 */
using System.Runtime.CompilerServices;
using NPOI.SS.UserModel;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
namespace Styles
{
    internal class StyleFactory
    {
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static ICellStyle CreateHeaderCellStyle(IWorkbook workbook, short bgColor, short fontHeight, short fontColor)
            {
                ICellStyle style = workbook.CreateCellStyle();
                // Foreground and background both get bgColor, so the vertical-band pattern shows
                // as a single colour.
                style.FillForegroundColor = bgColor;
                style.FillPattern = FillPattern.ThinVerticalBands;
                style.FillBackgroundColor = bgColor;
                IFont font = workbook.CreateFont();
                font.Color = fontColor;
                font.FontHeightInPoints = fontHeight;
                font.Boldweight = (short)FontBoldWeight.Bold;
                style.SetFont(font);

                return style;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public static ICellStyle CreateBorderedCellStyle(HSSFWorkbook workbook, IFont font, HSSFColor bgColor, FillPattern pattern, HSSFColor bgFontColor, HorizontalAlignment alignment, VerticalAlignment verticalAlignment)
            {
                ICellStyle style = workbook.CreateCellStyle();
                style.FillPattern = pattern;
                style.Alignment = alignment;
                style.VerticalAlignment = verticalAlignment;
                // Any null colour or font leaves that property at the style's default, while
                // pattern and alignment are set on every call.
                if (bgColor != null)
                {
                    style.FillForegroundColor = bgColor.Indexed;
                }
                if (bgFontColor != null)
                {
                    style.FillBackgroundColor = bgFontColor.Indexed;
                }
                if (font != null)
                {
                    style.SetFont(font);
                }
                // All four edges get thin borders whatever the other arguments are.
                style.BorderBottom = BorderStyle.Thin;
                style.BorderLeft = BorderStyle.Thin;
                style.BorderRight = BorderStyle.Thin;
                style.BorderTop = BorderStyle.Thin;
                return style;
            }
    }
}
