/*
 * Runs a Word output by passing the given BaseWordInfo to a new F010101EXECUTE through ParamSet,
 * then calling Execute, in that order.
 */
using MiteVio.DRADEBEX.Services.PrintUtility.Common.word;

namespace MiteVio.DRADEBEX.Services.PrintUtility
{
    public class MakeWordIFClass
    {       
        public void Output( BaseWordInfo MkInfo )
        {
            FinishCertificate.F010101EXECUTE wordExecute = new FinishCertificate.F010101EXECUTE();

            wordExecute.ParamSet(MkInfo);

            wordExecute.Execute();
        }
    }
}
