using System.Reflection;
using Xunit.Sdk;

// After every test: answers it set up for dialogs that never opened must not answer the next test's.
[assembly: MidaFen.Tests.Aufraeumen]

namespace MidaFen.Tests
{
    [System.AttributeUsage(System.AttributeTargets.Assembly | System.AttributeTargets.Class | System.AttributeTargets.Method)]
    public class AufraeumenAttribute : BeforeAfterTestAttribute
    {
        public override void After(MethodInfo methodUnderTest)
        {
            Testumgebung.VergissAntworten();
        }
    }
}
