/*
 * Builds a YouTube Studio filter link from a start and end date typed at the console. Main
 * initializes the runtime modules, clears the output string and calls RunConverter. RunConverter
 * keeps prompting until both dates pass a day-per-month check, then builds the link into the
 * static output field. It copies the link to the clipboard, prints it, passes it to Exec, and
 * pauses before Main finalizes the runtime. All state lives in static fields shared by these
 * methods.
 */
using System;
using PABCSystem;

namespace Ссылки
{
    /// <summary>
    /// Lists the namespaces the program uses; count matches the four names in ns.
    /// </summary>
    [UsedNamespaces(count = 4, ns = "\u0010__RedirectIOMode\u0014System.Windows.Forms\nPABCSystem\u000EPABCExtensions")]
    public class Program
    {
        public static string output;
        /// <summary>
        /// Filled by the console reads in RunConverter; months are entered 1 to 12 and lowered by
        /// one only when the link is built.
        /// </summary>
        public static int StartDay, StartYear, EndDay, EndYear, StartMonth, EndMonth;
        /// <summary>
        /// Loop-exit flag: it stays false until both dates pass validation in the same pass.
        /// </summary>
        public static bool cycle;
        /// <summary>
        /// Per-pass results for the start date (cycle1) and the end date (cycle2); they are only
        /// ever set to true, never back to false, inside the checks.
        /// </summary>
        public static bool cycle1, cycle2;
        /// <summary>
        /// Guards InitializeModules so its configuration entries and module setup run once however
        /// often it is called.
        /// </summary>
        public static bool IsInitialized;

        /// <summary>
        /// Clipboard.SetText in RunConverter needs a single-threaded apartment, which this
        /// attribute gives the main thread.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            // Initialization comes first, finalization last, with the converter run between them.
            InitializeModules();
            ResetOutput();
            RunConverter();
            PABCSystem.PABCSystem.__FinalizeModule__();
        }
        public static void DoNothing()
        {
        }
        public static void RunConverter()
        {
            while (!cycle)
            {
                // Reset each pass so a date that was valid in an earlier attempt cannot carry over
                // into this one.
                cycle1 = false;
                cycle2 = false;
            PABCSystem.PABCSystem.Writeln("Приветствую в конвертер даты в ссылку на YouTube Studio. Данный инструмент ");
            PABCSystem.PABCSystem.Writeln("поможет при помощи ввода диапазона создать ссылку,");
            PABCSystem.PABCSystem.Writeln("при открытии которой у Вас автоматически покажутся все ");
            PABCSystem.PABCSystem.Writeln("Ваши видео из Творческой Студии YouTube за выбранный промежуток дат.");
            PABCSystem.PABCSystem.Writeln();
            PABCSystem.PABCSystem.Writeln();
            PABCSystem.PABCSystem.Writeln("После ввода данных откроется браузер, а ссылка останется у Вас в ");
            PABCSystem.PABCSystem.Writeln("буфере обмена - просто вставьте её в адресную строку браузера");
            PABCSystem.PABCSystem.Writeln();
            PABCSystem.PABCSystem.Writeln();
            PABCSystem.PABCSystem.Writeln("ВНИМАНИЕ! ДАТА ОКОНЧАНИЯ ДОЛЖНА БЫТЬ ПОСЛЕ ДАТЫ НАЧАЛА В ИНОМ");
            PABCSystem.PABCSystem.Writeln("СЛУЧАЕ ВАМ ВЫДАСТ НОЛЬ ВИДЕО");
            PABCSystem.PABCSystem.Writeln();
            PABCSystem.PABCSystem.Writeln();
            PABCSystem.PABCSystem.Writeln();
            PABCSystem.PABCSystem.Writeln();
            PABCSystem.PABCSystem.Writeln("Введите дату начала:");
            // Each Read takes an integer and the following Readln drops the rest of that line, so
            // every answer sits on its own line.
            PABCSystem.PABCSystem.Read(ref StartDay);
            PABCSystem.PABCSystem.Readln();
            PABCSystem.PABCSystem.Writeln("Введите месяц начала:");
            PABCSystem.PABCSystem.Read(ref StartMonth);
            PABCSystem.PABCSystem.Readln();
            PABCSystem.PABCSystem.Writeln("Введите год начала:");
            PABCSystem.PABCSystem.Read(ref StartYear);
            PABCSystem.PABCSystem.Readln();
            PABCSystem.PABCSystem.Writeln("Введите дату окончания:");
            PABCSystem.PABCSystem.Read(ref EndDay);
            PABCSystem.PABCSystem.Readln();
            PABCSystem.PABCSystem.Writeln("Введите месяц окончания:");
            PABCSystem.PABCSystem.Read(ref EndMonth);
            PABCSystem.PABCSystem.Readln();
            PABCSystem.PABCSystem.Writeln("Введите год окончания:");
            PABCSystem.PABCSystem.Read(ref EndYear);
            PABCSystem.PABCSystem.Readln();
                // Days must be positive and months must be 1 to 12 before any month-length test
                // runs; otherwise both flags stay false and the loop repeats.
                if (StartDay > 0 && EndDay > 0 && StartMonth > 0 && EndMonth > 0 && StartMonth <= 12 && EndMonth <= 12)
                {
                    // At most one line per date can match its month, and it sets the flag only if
                    // the day fits that month's limit. For example, month 4 with day 31 matches no
                    // line, so the flag stays false. February allows up to 29 in every year.
                    if ((StartMonth == 1 && StartDay <= 31)) cycle1 = true;
                    if ((StartMonth == 2 && StartDay <= 29)) cycle1 = true;
                    if ((StartMonth == 3 && StartDay <= 31)) cycle1 = true;
                    if ((StartMonth == 4 && StartDay <= 30)) cycle1 = true;
                    if ((StartMonth == 5 && StartDay <= 31)) cycle1 = true;
                    if ((StartMonth == 6 && StartDay <= 30)) cycle1 = true;
                    if ((StartMonth == 7 && StartDay <= 31)) cycle1 = true;
                    if ((StartMonth == 8 && StartDay <= 31)) cycle1 = true;
                    if ((StartMonth == 9 && StartDay <= 30)) cycle1 = true;
                    if ((StartMonth == 10 && StartDay <= 31)) cycle1 = true;
                    if ((StartMonth == 11 && StartDay <= 30)) cycle1 = true;
                    if ((StartMonth == 12 && StartDay <= 31)) cycle1 = true;
                    if ((EndMonth == 1 && EndDay <= 31)) cycle2 = true;
                    if ((EndMonth == 2 && EndDay <= 29)) cycle2 = true;
                    if ((EndMonth == 3 && EndDay <= 31)) cycle2 = true;
                    if ((EndMonth == 4 && EndDay <= 30)) cycle2 = true;
                    if ((EndMonth == 5 && EndDay <= 31)) cycle2 = true;
                    if ((EndMonth == 6 && EndDay <= 30)) cycle2 = true;
                    if ((EndMonth == 7 && EndDay <= 31)) cycle2 = true;
                    if ((EndMonth == 8 && EndDay <= 31)) cycle2 = true;
                    if ((EndMonth == 9 && EndDay <= 30)) cycle2 = true;
                    if ((EndMonth == 10 && EndDay <= 31)) cycle2 = true;
                    if ((EndMonth == 11 && EndDay <= 30)) cycle2 = true;
                    if ((EndMonth == 12 && EndDay <= 31)) cycle2 = true;
                }
            PABCSystem.PABCSystem.Writeln();
            PABCSystem.PABCSystem.Writeln();
            PABCSystem.PABCSystem.Writeln();
            PABCSystem.PABCSystem.Writeln();
            PABCSystem.PABCSystem.Writeln();
            PABCSystem.PABCSystem.Writeln();
            PABCSystem.PABCSystem.Writeln();
            PABCSystem.PABCSystem.Writeln();
            PABCSystem.PABCSystem.Writeln();
            PABCSystem.PABCSystem.Writeln();
                // Only a pass in which both dates validate ends the loop; any other pass prints
                // the error and prompts again.
                if (cycle1 && cycle2) cycle = true;
                else PABCSystem.PABCSystem.Writeln("Какие-то данные введены некорректно! Попробуй снова (или напиши мне в тг)");
            PABCSystem.PABCSystem.Writeln();
            PABCSystem.PABCSystem.Writeln();
            PABCSystem.PABCSystem.Writeln();
            }
            // The filter parameter is a percent-encoded JSON array holding end and start objects,
            // each with day, month and year. Months go in one lower than typed, so March (3) is
            // written as 2 and December (12) as 11.
            output = "https://studio.youtube.com/channel/YOUR_CHANNEL_ID/videos/upload?filter=%5B%7B%22name%22%3A%22VIDEO_DATE%22%2C%22value%22%3A%7B%22end%22%3A%7B%22day%22%3A" + PABCSystem.PABCSystem.IntToStr(EndDay) + "%2C%22month%22%3A" + PABCSystem.PABCSystem.IntToStr(EndMonth - 1) + "%2C%22year%22%3A" + PABCSystem.PABCSystem.IntToStr(EndYear) + "%7D%2C%22start%22%3A%7B%22day%22%3A" + PABCSystem.PABCSystem.IntToStr(StartDay) + "%2C%22month%22%3A" + PABCSystem.PABCSystem.IntToStr(StartMonth - 1) + "%2C%22year%22%3A" + PABCSystem.PABCSystem.IntToStr(StartYear) + "%7D%7D%7D%5D";
            // Puts the finished link on the clipboard, as the prompt text tells the user.
            System.Windows.Forms.Clipboard.SetText(output);
            PABCSystem.PABCSystem.Writeln("!УСПЕШНО СКОПИРОВАНО! (ничего дополнительно копировать не нужно - ссылка уже скопирована)");
            PABCSystem.PABCSystem.Writeln(output);
            // Hands the link to Exec so the system can open it, as the greeting text promises.
            PABCSystem.PABCSystem.Exec(output);
            PABCSystem.PABCSystem.Writeln();
            PABCSystem.PABCSystem.Writeln("Автоматическое закрытие через 2 секунды..");
            PABCSystem.PABCSystem.Writeln();
            PABCSystem.PABCSystem.Writeln();
            PABCSystem.PABCSystem.Writeln();
            PABCSystem.PABCSystem.Writeln();
            PABCSystem.PABCSystem.Writeln();
            PABCSystem.PABCSystem.Writeln();
            PABCSystem.PABCSystem.Writeln();
            PABCSystem.PABCSystem.Writeln();
            PABCSystem.PABCSystem.Writeln("Написал Иван Примеров 11 ноября 2022 года");
            // The two-second pause matches the printed closing notice, so the link stays readable
            // before Main finalizes.
            PABCSystem.PABCSystem.Sleep(2000);
        }
        public static void InitializeModules()
        {
            if (!IsInitialized)
            {
                IsInitialized = true;
                // The locale entries are added before the modules below run their own
                // initialization.
                PABCSystem.PABCSystem.__CONFIG__.Add("locale", "ru");
                PABCSystem.PABCSystem.__CONFIG__.Add("full_locale", "ru-RU");
                __RedirectIOMode.__RedirectIOMode.__InitModule__();
                PABCSystem.PABCSystem.__InitModule__();
                PABCExtensions.PABCExtensions.__InitModule__();
            }
        }
        public static void ResetOutput()
        {
            // Starts output empty before RunConverter overwrites it with the finished link.
            output = "";
        }
    }
}

/// <summary>
/// A plain holder for a namespace string and its count, applied to Program with four names.
/// </summary>
public class UsedNamespacesAttribute : Attribute
{
    public string ns;
    public int count;
}
