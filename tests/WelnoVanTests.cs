/*
 * Tests WelnoVan's queued student operations in two ways: by running WelnoVanExample in a fresh
 * temporary folder and reading both its printed results and the message files it leaves under
 * queues/school, and by calling WelnoVan.Students directly in a folder where the queue directory
 * cannot be created.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace Tests
{
    public class WelnoVanTests
    {
        [Fact]
        public void ExampleQueuesAddUpdateAndDeleteAndGetAllAnswersTheStudentLeft()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                string[] lines;
                using (var example = new Started("WelnoVanExample", workingDirectory: folder))
                    lines = example.WaitFor("GetAll: ").Split('\n').Select(line => line.Trim()).ToArray();
                // "Add: " is five characters long, so Substring(5) leaves just the ID.
                string[] ids = lines.Where(line => line.StartsWith("Add: ")).Select(line => line.Substring(5)).ToArray();
                Assert.Equal(2, ids.Length);
                Assert.NotEqual(ids[0], ids[1]);
                Assert.Contains("Update: True", lines);
                Assert.Contains("Delete: True", lines);
                // Only the first student added is left, carrying the name and phone of its update,
                // because the second one was deleted.
                Assert.Equal(new[] { "GetAll: " + ids[0] + " Ada King 555-0199" }, lines.Where(line => line.StartsWith("GetAll: ")));

                // The test expects the file names to sort in send order: the first add, its
                // update, the second add, and then the delete, which carries the second ID as a
                // plain string element.
                string[] messages = Directory.GetFiles(Path.Combine(folder, "queues", "school")).OrderBy(f => f).Select(File.ReadAllText).ToArray();
                Assert.Equal(4, messages.Length);
                Assert.Contains("<message label=\"Add\" priority=\"Lowest\">", messages[0]);
                Assert.Contains("<ID>" + ids[0] + "</ID>", messages[0]);
                Assert.Contains("<LastName>Lovelace</LastName>", messages[0]);
                Assert.Contains("<message label=\"Update\" priority=\"Lowest\">", messages[1]);
                Assert.Contains("<ID>" + ids[0] + "</ID>", messages[1]);
                Assert.Contains("<LastName>King</LastName>", messages[1]);
                Assert.Contains("<message label=\"Add\" priority=\"Lowest\">", messages[2]);
                Assert.Contains("<message label=\"Delete\" priority=\"Lowest\">", messages[3]);
                Assert.Contains("<string>" + ids[1] + "</string>", messages[3]);
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void NothingIsKeptOrReportedDoneWhenTheQueueCannotBeReached()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // A plain file named queues takes the place where the queue folder would go, so the
            // queue cannot be reached.
            File.WriteAllText(Path.Combine(folder, "queues"), "");
            string current = Environment.CurrentDirectory;
            // The current directory is process-wide, so it is switched to the temp folder only for
            // this test and restored in finally.
            Environment.CurrentDirectory = folder;
            try
            {
                var students = new WelnoVan.Students();
                // Add throws, while Update and Delete answer false and GetAll stays empty, so no
                // operation is kept or reported as done.
                Assert.Throws<InvalidOperationException>(() => students.Add("Ada", "Lovelace", "555-0100"));
                Assert.False(students.Update("42", "Ada", "King", "555-0199"));
                Assert.False(students.Delete("42"));
                Assert.Empty(students.GetAll());
            }
            finally
            {
                Environment.CurrentDirectory = current;
                Directory.Delete(folder, true);
            }
        }
    }
}
