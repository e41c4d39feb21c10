/*
 * Checks how AddressParser splits comma-separated strings into named parts. A full address fills
 * its optional parts according to how many parts it has. A birthplace keeps the commas in its last
 * part. Each test only reads properties of the returned object, and the tests share no state.
 */
using IS.DaldeNia.Platform.Common.Parsers;
using Xunit;

namespace IS.DaldeNia.Platform.Common.Tests
{
    public class AddressParserTests
    {
        [Fact]
        public void AddressOfElevenPartsIsParsed()
        {
            // Eleven parts map in order to country, postal code, region, district, city, city
            // district, village, street, house, building and room. The empty sixth part gives an
            // empty string, not null.
            var address = AddressParser.Address("Россия,603000,Нижегородская обл,Кстовский р-н,Кстово,,д. Ройка,ул. Мира,5,1,12");

            Assert.Equal("Россия", address.Country);
            Assert.Equal("603000", address.TempPostalCode);
            Assert.Equal("Нижегородская обл", address.Region);
            Assert.Equal("Кстовский р-н", address.RegionDistrict);
            Assert.Equal("Кстово", address.City);
            Assert.Equal("", address.CityDistrict);
            Assert.Equal("д. Ройка", address.Village);
            Assert.Equal("ул. Мира", address.Street);
            Assert.Equal("5", address.House);
            Assert.Equal("1", address.Building);
            Assert.Equal("12", address.Room);
            // With exactly eleven parts, both optional parts stay null.
            Assert.Null(address.RuralSettlement);
            Assert.Null(address.PlanStructure);
        }

        /// <summary>
        /// Twelve parts add RuralSettlement before Village. Thirteen parts also add PlanStructure
        /// between Village and Street. In both rows the last four parts are still street, house,
        /// building and room.
        /// </summary>
        [Theory]
        [InlineData("Россия,603000,Обл,Р-н,Город,,с/п Ройка,д. Ройка,ул. Мира,5,1,12", null)]
        [InlineData("Россия,603000,Обл,Р-н,Город,,с/п Ройка,д. Ройка,СНТ Мир,ул. Мира,5,1,12", "СНТ Мир")]
        public void LongerAddressHasSettlementAndPlanStructure(string text, string planStructure)
        {
            var address = AddressParser.Address(text);

            Assert.Equal("с/п Ройка", address.RuralSettlement);
            Assert.Equal("д. Ройка", address.Village);
            Assert.Equal(planStructure, address.PlanStructure);
            Assert.Equal("ул. Мира", address.Street);
            Assert.Equal("5", address.House);
            Assert.Equal("1", address.Building);
            Assert.Equal("12", address.Room);
        }

        [Fact]
        public void NullAddressGivesEmptyView()
        {
            // A null input throws in neither parser; each returns an object whose Country is null.
            Assert.Null(AddressParser.Address(null).Country);
            Assert.Null(AddressParser.BirthPlace(null).Country);
        }

        [Fact]
        public void BirthPlaceKeepsCommasInFifthPart()
        {
            // A birthplace is read as five parts. Everything after the fourth comma becomes
            // Village, including its own comma and space, and the empty fourth part gives an empty
            // City.
            var place = AddressParser.BirthPlace("Россия,Нижегородская обл,Арзамасский р-н,,с. Выездное, ул. Мира");

            Assert.Equal("Россия", place.Country);
            Assert.Equal("Нижегородская обл", place.Region);
            Assert.Equal("Арзамасский р-н", place.RegionDistrict);
            Assert.Equal("", place.City);
            Assert.Equal("с. Выездное, ул. Мира", place.Village);
        }
    }
}
