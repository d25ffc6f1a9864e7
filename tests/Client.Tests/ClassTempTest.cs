/*
 * A single unit test checks that SilverlightControl1 can be constructed without throwing.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using SilverlightApplication20110612;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace SilverlightClassLibraryTestProject1
{
    [TestClass]
    public class ClassTempTest
    {
        [TestMethod]
        public void Test1()
        {
            try
            {
                new SilverlightControl1();
            }
            catch (Exception)
            {
                // A bare throw keeps the original stack trace, so the test fails with the
                // constructor's own exception.
                throw;
            }
        }
    }
}
