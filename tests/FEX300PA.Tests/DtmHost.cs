using System;
using System.IO;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Xunit;

// The views and the framework stand-in keep static state (dialog answers, the always view of
// FEXHelper), so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FEX300PA.Tests
{
    /// <summary>
    /// Starts the DTM as the frame does: the generic DTM reads DTM.XML, starts AlwaysView, and the
    /// frame sets language 1033, the user level Service and connects.
    /// </summary>
    internal static class DtmHost
    {
        internal static GenericDtm Start(double dblSwVersion = 1, bool blnConnect = true)
        {
            Dlg.blnAutoAnswer = true;
            Dlg.queAnswers.Clear();
            GenericDtm objDtm = new GenericDtm(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DTM.XML"));
            objDtm.objDevice.Write("DEVICE_SW_VERSION", dblSwVersion);
            Assert.True(objDtm.Initialize());
            objDtm.SetLanguage(1033);
            objDtm.SetUserLevel(SV4USER.Service);
            if (blnConnect)
            {
                objDtm.Connect(true);
            }
            return objDtm;
        }

        internal static object Dataset(this GenericDtm objDtm, string strName)
        {
            return objDtm.objManager.GetValue(objDtm.objManager.GetItem(strName), false);
        }

        internal static void SetDataset(this GenericDtm objDtm, string strName, object objValue)
        {
            Assert.Equal(GeneralCodes.OK, objDtm.objManager.SetValue(objDtm.objManager.GetItem(strName), objValue, false));
        }

        internal static IAlwaysView AlwaysView(this GenericDtm objDtm)
        {
            return (IAlwaysView)objDtm.StartAlways;
        }

        /// <summary>
        /// Lets the device stand-in's timers and the views' queued calls run until the condition holds.
        /// </summary>
        internal static void PumpUntil(Func<bool> fncDone)
        {
            DateTime dtmEnd = DateTime.Now.AddSeconds(10);
            while (!fncDone() && DateTime.Now < dtmEnd)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            Assert.True(fncDone());
        }
    }
}
