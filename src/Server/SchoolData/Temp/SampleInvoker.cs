/*
 * Declares an empty Socket class and a SampleInvoker whose only method creates a Socket and
 * discards it.
 */
using SchoolData.Temp;
using SchoolModelCreateByPowerTools.Entities;
using SchoolModelCreateByPowerTools.IRepository;
using SchoolModelCreateByPowerTools.Mapping;


namespace SchoolData.Temp
{
    public class Socket
    {
        
    }
}


namespace SchoolData
{
    public class SampleInvoker
    {
        public void DoSomethingWithSocket()
        {
            new Socket();

        }
    }
}
