/*
 * Drives the converter end to end through redirected console input and output, then checks the
 * link it prints, stores in Program.output and copies to the clipboard. Each test feeds whole date
 * groups, start date then end date, each as day, month and year lines, and compares the result
 * against a link assembled by Link.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;
using Ссылки;

public class ProgramTests
{
    const string ErrorLine = "Какие-то данные введены некорректно! Попробуй снова (или напиши мне в тг)";

    static string Link(int endDay, int endMonth, int endYear, int startDay, int startMonth, int startYear)
    {
        return "https://studio.youtube.com/channel/YOUR_CHANNEL_ID/videos/upload?filter=%5B%7B%22name%22%3A%22VIDEO_DATE%22%2C%22value%22%3A%7B%22end%22%3A%7B%22day%22%3A"
            + endDay + "%2C%22month%22%3A" + endMonth + "%2C%22year%22%3A" + endYear
            + "%7D%2C%22start%22%3A%7B%22day%22%3A" + startDay + "%2C%22month%22%3A" + startMonth + "%2C%22year%22%3A" + startYear + "%7D%7D%7D%5D";
    }

    // Runs the converter as Main does, on typed input, with echo standing in for the browser.
    static string Run(string input)
    {
        Environment.SetEnvironmentVariable("BROWSER", "echo");
        Program.InitializeModules();
        Program.ResetOutput();
        Program.cycle = false;
        var output = new StringWriter();
        Console.SetIn(new StringReader(input));
        Console.SetOut(output);
        Program.RunConverter();
        return output.ToString();
    }

    [Fact]
    public void ValidRangeGivesLinkWithZeroBasedMonthsPrintedAndCopied()
    {
        string printed = Run("1\n3\n2023\n31\n12\n2023\n");

        // Typed 1.3.2023 to 31.12.2023 becomes end 31, 11, 2023 then start 1, 2, 2023: months drop
        // by one, days and years stay, and the end date comes first.
        string link = Link(31, 11, 2023, 1, 2, 2023);
        Assert.Equal(link, Program.output);
        // Carriage returns are removed so the check holds under either line-ending convention.
        Assert.Contains("\n" + link + "\n", printed.Replace("\r", ""));
        Assert.Equal(link, Clipboard.GetText());
        Assert.DoesNotContain(ErrorLine, printed);
    }

    [Fact]
    public void DayPastMonthsLastAndMonth13AreRefusedThenValidRangeTaken()
    {
        string printed = Run("31\n4\n2023\n31\n12\n2023\n"
            + "1\n13\n2023\n31\n12\n2023\n"
            + "29\n2\n2023\n30\n4\n2024\n");

        // One error line per refused group: first 31 April, then month 13.
        Assert.Equal(2, Regex.Matches(printed, Regex.Escape(ErrorLine)).Count);
        Assert.Equal(3, Regex.Matches(printed, "Введите дату начала:").Count);
        Assert.Equal(Link(30, 3, 2024, 29, 1, 2023), Program.output);
    }
}
