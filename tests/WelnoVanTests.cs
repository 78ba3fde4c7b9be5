using System;
using System.IO;
using System.Linq;
using WelnoVan;
using Xunit;

namespace Tests
{
    public class WelnoVanTests
    {
        [Fact]
        public void AddAnswersANewIdEachCall()
        {
            var students = new Students();
            string first = students.Add("Ada", "Lovelace", "555-0101");
            Assert.True(Guid.TryParse(first, out _));
            Assert.NotEqual(first, students.Add("Ada", "Lovelace", "555-0101"));
        }

        [Fact]
        public void UpdateAndDeleteLeaveTheirMessagesOnTheSchoolQueue()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                string output;
                using (var example = new Started("WelnoVanExample", workingDirectory: folder))
                    output = example.WaitFor("GetAll: 0 students");
                string id = output.Split('\n').First(line => line.StartsWith("Add: ")).Substring(5).Trim();
                Assert.Contains("Update: True", output);
                Assert.Contains("Delete: True", output);

                string[] messages = Directory.GetFiles(Path.Combine(folder, "queues", "school")).OrderBy(f => f).Select(File.ReadAllText).ToArray();
                Assert.Equal(2, messages.Length);
                Assert.Contains("<message label=\"Update\" priority=\"Lowest\">", messages[0]);
                Assert.Contains("<ID>" + id + "</ID>", messages[0]);
                Assert.Contains("<LastName>King</LastName>", messages[0]);
                Assert.Contains("<message label=\"Delete\" priority=\"Lowest\">", messages[1]);
                Assert.Contains("<string>" + id + "</string>", messages[1]);
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }
    }
}
