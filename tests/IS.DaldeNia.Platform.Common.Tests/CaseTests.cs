/*
 * Checks the Russian declension helpers. FioCaseHelper puts a surname, given name and optional
 * patronymic into the dative, genitive, instrumental, prepositional or accusative case, and
 * PostCaseHelper does the same for job titles. The assertions fix which endings are chosen from
 * gender and word endings, and that upper-case input is kept. They also fix what happens when the
 * input can't be declined.
 */
using System;
using Xunit;

namespace IS.DaldeNia.Platform.Common.Tests
{
    public class CaseTests
    {
        [Fact]
        public void FioIsDeclinedByGenderAndEnding()
        {
            // Each word is declined separately. The gender read from the name and patronymic
            // chooses between masculine and feminine surname endings, so a feminine surname in
            // -ova takes -oy rather than -a.
            Assert.Equal("Иванову Ивану Ивановичу", FioCaseHelper.GetDative("Иванов Иван Иванович"));
            Assert.Equal("Петровой Анны Сергеевны", FioCaseHelper.GetGenitive("Петрова Анна Сергеевна"));
            Assert.Equal("Чайковским Андреем Петровичем", FioCaseHelper.GetInstrumental("Чайковский Андрей Петрович"));
            Assert.Equal("Васильевым Дмитрием Юрьевичем", FioCaseHelper.GetInstrumental("Васильев Дмитрий Юрьевич"));
            // A woman's surname ending in a consonant stays unchanged while her name and
            // patronymic still decline. The same holds for the soft-sign surname with a female
            // name at the end of this list.
            Assert.Equal("Шевчук Ольги Николаевны", FioCaseHelper.GetGenitive("Шевчук Ольга Николаевна"));
            Assert.Equal("Кузнецовой Марии", FioCaseHelper.GetPrepositional("Кузнецова Мария"));
            Assert.Equal("Толстого Никиту Сергеевича", FioCaseHelper.GetAccusative("Толстой Никита Сергеевич"));
            // An all-capital input comes back all in capitals.
            Assert.Equal("СИДОРОВА ИВАНА ПЕТРОВИЧА", FioCaseHelper.GetGenitive("СИДОРОВ ИВАН ПЕТРОВИЧ"));
            Assert.Equal("Смирновой Натальей Олеговной", FioCaseHelper.GetInstrumental("Смирнова Наталья Олеговна"));
            // Two words are enough. A surname in -ykh is left as it is, and only the given name
            // declines.
            Assert.Equal("Белых Игорю", FioCaseHelper.GetDative("Белых Игорь"));
            Assert.Equal("Вишневской Галине Павловне", FioCaseHelper.GetDative("Вишневская Галина Павловна"));
            Assert.Equal("Ильиной Любовью Петровной", FioCaseHelper.GetInstrumental("Ильина Любовь Петровна"));
            Assert.Equal("Пушкине Александре Сергеевиче", FioCaseHelper.GetPrepositional("Пушкин Александр Сергеевич"));
            Assert.Equal("Гончаренко Василия Ивановича", FioCaseHelper.GetGenitive("Гончаренко Василий Иванович"));
            Assert.Equal("Орловым Павлом Ильичем", FioCaseHelper.GetInstrumental("Орлов Павел Ильич"));
            Assert.Equal("ОРЛОВА ПАВЛА ИЛЬИЧА", FioCaseHelper.GetGenitive("ОРЛОВ ПАВЕЛ ИЛЬИЧ"));
            Assert.Equal("Львове Льве Петровиче", FioCaseHelper.GetPrepositional("Львов Лев Петрович"));
            // A given name spelled with ё comes back with е. The next line uses the plain spelling
            // of the same name and gets the same stem.
            Assert.Equal("Гоголю Петру Ильичу", FioCaseHelper.GetDative("Гоголь Пётр Ильич"));
            Assert.Equal("Гоголем Петром Ильичем", FioCaseHelper.GetInstrumental("Гоголь Петр Ильич"));
            Assert.Equal("Гоголь Анны Ивановны", FioCaseHelper.GetGenitive("Гоголь Анна Ивановна"));
        }

        [Fact]
        public void FioThatCannotBeDeclinedIsReturnedOrRejected()
        {
            // With false as the second argument, text that isn't a person's name comes back
            // unchanged instead of raising an error.
            Assert.Equal("ООО Ромашка", FioCaseHelper.GetDative("ООО Ромашка", false));
            // A lone surname with no given name is returned as it is by the one-argument overload.
            Assert.Equal("Иванов", FioCaseHelper.GetDative("Иванов"));
            // The three-argument overload takes the parts separately. An empty name makes it throw
            // ApplicationException, and the 'name not given' message is on the inner exception,
            // not the outer one.
            var e = Assert.Throws<ApplicationException>(() => FioCaseHelper.GetDative("Иванов", "", ""));
            Assert.Equal("Не указано Имя!", e.InnerException.Message);
        }

        [Fact]
        public void PostIsDeclinedKeepingLetterCase()
        {
            // Every part of a title split by a comma or by 'and' is declined, and a hyphenated
            // compound declines both halves. The case of each word is kept, so an all-capital
            // abbreviation passes through as is.
            Assert.Equal("Начальнику отдела, главному специалисту", PostCaseHelper.GetDative("Начальник отдела, главный специалист"));
            Assert.Equal("ИНСПЕКТОРОМ ДПС", PostCaseHelper.GetInstrumental("ИНСПЕКТОР ДПС"));
            Assert.Equal("инженера-инспектора и инспектора", PostCaseHelper.GetGenitive("инженер-инспектор и инспектор"));
        }
    }
}
