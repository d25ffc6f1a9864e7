/*
 * Holds one helper that returns the sum of two integers.
 */
using SchoolModelCreateByPowerTools.Entities;

namespace SilverlightApplication20110612.ViewModel
{
    public class ClassTemp
    {
        public int Add(int a, int b)
        {
           return a+b;
        }
    }
}
