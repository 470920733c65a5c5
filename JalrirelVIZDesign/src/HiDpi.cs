/*
 * Fixes the integer codes of the Dtk conversion interface: Dtk_Error for results and Dtk_Format
 * for file formats.
 */
using Microsoft.Win32;

namespace Jalrirel.VIZDesign
{
    public enum Dtk_Error
    {
        /// <summary>
        /// Negative values are errors, zero is success, and dtkErrorUserBreak is the only positive
        /// code.
        /// </summary>
        dtkErrorUnspecified = -1001,
        dtkErrorTypeNotSupported = -1000,
        dtkErrorNo2D = -32,
        dtkError = -28,
        dtkErrorVersionNotSupported = -27,
        dtkErrorOpenOutputFile = -23,
        dtkErrorOpenInputFile = -22,
        dtkErrorSchemaNotFound = -15,
        dtkErrorOpenConfigFile = -13,
        dtkErrorOutputFile = -6,
        dtkErrorInputFile = -5,
        dtkErrorLicence = -4,
        dtkErrorOpenFiles = -2,
        dtkErrorAllocation = -1,
        dtkNoError = 0,
        /// <summary>
        /// dtkErrorNone and dtkNoError share 0, so Enum.ToString of 0 may return either name.
        /// </summary>
        dtkErrorNone = dtkNoError,
        dtkErrorUserBreak = 1

    }

    public enum Dtk_Format
    {
        /// <summary>
        /// Formats run from 1 to 49 without gaps, then DTK_XML_NEW_FDT jumps to 111, so a range
        /// check cannot cover all members.
        /// </summary>
        DTK_IN = 1,
        DTK_ACIS = 2,
        DTK_SET = 3,
        DTK_STEP = 4,
        DTK_PARASOLID = 5,
        DTK_IGES = 6,
        DTK_CADDS = 7,
        DTK_CATIAV4 = 8,
        DTK_CATIAV5 = 9,
        DTK_IDEAS = 10,
        DTK_MEDUSA = 11,
        DTK_PROE = 12,
        DTK_ROBFACE = 13,
        DTK_ROBFACE_FACET = 14,
        DTK_SOLIDWORKS = 15,
        DTK_SOLIDEDGE = 16,
        DTK_UNIGRAPHICS = 17,
        DTK_VDAFS = 18,
        DTK_EUKLID = 19,
        DTK_UNISURF = 20,
        DTK_JT = 21,
        DTK_STL = 22,
        DTK_VRML = 23,
        DTK_THINK = 24,
        DTK_INVENTOR = 25,
        DTK_CGR = 26,
        DTK_XML = 27,
        DTK_3DXML = 28,
        DTK_CEREC = 29,
        DTK_DCM = 30,
        DTK_PROCERA = 31,
        DTK_CERCON = 32,
        DTK_DXF = 33,
        DTK_CATIAV6 = 34,
        DTK_DWG = 35,
        DTK_PLMXML = 36,
        DTK_COLLADA = 37,
        DTK_U3D = 38,
        DTK_PDF = 39,
        DTK_LAVA3M = 40,
        DTK_RNXML = 41,
        DTK_OCC = 42,
        DTK_PDF2D = 43,
        DTK_3DM = 44,
        DTK_OBJ = 45,
        DTK_PARASOLIDB = 46,
        DTK_PRC = 47,
        DTK_IFC = 48,
        DTK_EMF = 49,
        DTK_XML_NEW_FDT = 111
    }
}
