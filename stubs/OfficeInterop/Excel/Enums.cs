// Stand-in for the Office primary interop assembly Microsoft.Office.Interop.Excel: the program's
// report code runs without Office and writes real .xls/.xlsx/HTML/PDF files (see README.md).
// This file: the enumerations the program names, with the values Excel gives them.
namespace Microsoft.Office.Interop.Excel
{
    public enum XlHAlign
    {
        xlHAlignCenter = -4108,
        xlHAlignCenterAcrossSelection = 7,
        xlHAlignDistributed = -4117,
        xlHAlignFill = 5,
        xlHAlignGeneral = 1,
        xlHAlignJustify = -4130,
        xlHAlignLeft = -4131,
        xlHAlignRight = -4152,
    }

    public enum XlVAlign
    {
        xlVAlignBottom = -4107,
        xlVAlignCenter = -4108,
        xlVAlignDistributed = -4117,
        xlVAlignJustify = -4130,
        xlVAlignTop = -4160,
    }

    public enum XlOrientation
    {
        xlDownward = -4170,
        xlHorizontal = -4128,
        xlUpward = -4171,
        xlVertical = -4166,
    }

    public enum XlLineStyle
    {
        xlContinuous = 1,
        xlDash = -4115,
        xlDashDot = 4,
        xlDashDotDot = 5,
        xlDot = -4118,
        xlDouble = -4119,
        xlSlantDashDot = 13,
        xlLineStyleNone = -4142,
    }

    public enum XlBorderWeight
    {
        xlHairline = 1,
        xlMedium = -4138,
        xlThick = 4,
        xlThin = 2,
    }

    public enum XlBordersIndex
    {
        xlInsideHorizontal = 12,
        xlInsideVertical = 11,
        xlDiagonalDown = 5,
        xlDiagonalUp = 6,
        xlEdgeBottom = 9,
        xlEdgeLeft = 7,
        xlEdgeRight = 10,
        xlEdgeTop = 8,
    }

    public enum XlColorIndex
    {
        xlColorIndexAutomatic = -4105,
        xlColorIndexNone = -4142,
    }

    public enum XlPattern
    {
        xlPatternAutomatic = -4105,
        xlPatternNone = -4142,
        xlPatternSolid = 1,
    }

    public enum XlInsertShiftDirection
    {
        xlShiftDown = -4121,
        xlShiftToRight = -4161,
    }

    public enum XlDeleteShiftDirection
    {
        xlShiftToLeft = -4159,
        xlShiftUp = -4162,
    }

    public enum XlPageBreak
    {
        xlPageBreakAutomatic = -4105,
        xlPageBreakManual = -4135,
        xlPageBreakNone = -4142,
    }

    public enum XlReferenceStyle
    {
        xlA1 = 1,
        xlR1C1 = -4150,
    }

    /// <summary>
    /// Only four of Excel's file formats are declared here; the real XlFileFormat has many more, so
    /// code naming another member such as xlCSV would not compile against this stub.
    /// </summary>
    public enum XlFileFormat
    {
        xlHtml = 44,
        xlWorkbookNormal = -4143,
        xlExcel8 = 56,
        xlOpenXMLWorkbook = 51,
    }

    public enum XlSaveAsAccessMode
    {
        xlExclusive = 3,
        xlNoChange = 1,
        xlShared = 2,
    }

    public enum XlSaveConflictResolution
    {
        xlLocalSessionChanges = 2,
        xlOtherSessionChanges = 3,
        xlUserResolution = 1,
    }

    public enum XlWindowState
    {
        xlMaximized = -4137,
        xlMinimized = -4140,
        xlNormal = -4143,
    }

    public enum XlPlacement
    {
        xlFreeFloating = 3,
        xlMove = 2,
        xlMoveAndSize = 1,
    }
}

namespace Microsoft.Office.Core
{
    // Stand-in for the Office core types (Office.dll) that the Excel code names.
    public enum MsoTriState
    {
        msoCTrue = 1,
        msoFalse = 0,
        msoMixed = -2,
        msoTriStateToggle = -3,
        msoTrue = -1,
    }

    /// <summary>
    /// The real MsoAutoShapeType has many shapes; this stub declares only the rectangle.
    /// </summary>
    public enum MsoAutoShapeType
    {
        msoShapeRectangle = 1,
    }
}
