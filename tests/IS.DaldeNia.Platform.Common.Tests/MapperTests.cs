/*
 * Checks DictionaryMapper and ListMapper, which look up an input and decide what to do on a miss.
 * A miss uses the default passed to Map, then the default given to the constructor, and throws
 * ApplicationException if neither exists. Both treat null input as a miss rather than failing on
 * it.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace IS.DaldeNia.Platform.Common.Tests
{
    public class MapperTests
    {
        /// <summary>
        /// Shared table; keys absent from it drive the fallback paths.
        /// </summary>
        private static readonly Dictionary<string, int> Codes = new Dictionary<string, int> { { "А", 1 }, { "Б", 2 } };

        [Fact]
        public void ValueIsMappedByDictionary()
        {
            var mapper = new DictionaryMapper<string, int?>(new Dictionary<string, int?> { { "А", 1 } });

            Assert.Equal(1, mapper.Map("А"));
            // An unknown key, or null, returns the default passed to Map.
            Assert.Equal(9, mapper.Map("В", 9));
            Assert.Equal(9, mapper.Map(null, 9));
            // A null per-call default doesn't hide a hit: a found key still returns its value.
            Assert.Equal(1, mapper.Map("А", null));
        }

        [Fact]
        public void DictionaryMapperFallsBackToCommonDefaultOrThrows()
        {
            // With no per-call default, the constructor's default is used for misses, null
            // included.
            Assert.Equal(0, new DictionaryMapper<string, int>(Codes, 0).Map("В"));
            Assert.Equal(0, new DictionaryMapper<string, int>(Codes, 0).Map(null));
            // Without any default a miss throws. This holds whether the table is empty, not given
            // at all, or just lacks the key.
            Assert.Throws<ApplicationException>(() => new DictionaryMapper<string, string>(new Dictionary<string, string>()).Map("В"));
            Assert.Throws<ApplicationException>(() => new DictionaryMapper<string, string>(new Dictionary<string, string>()).Map(null));
            Assert.Throws<ApplicationException>(() => new DictionaryMapper<string, string>().Map("В"));
            Assert.Throws<ApplicationException>(() => new DictionaryMapper<string, int>(Codes).Map("В"));
        }

        [Fact]
        public void ValueIsMappedByList()
        {
            var mapper = new ListMapper<int>(new List<int> { 1, 2 });

            // ListMapper returns the input itself when the list contains it.
            Assert.Equal(2, mapper.Map(2));
            Assert.Equal(9, mapper.Map(5, 9));
            Assert.Equal(9, mapper.Map(null, 9));
        }

        [Fact]
        public void ListMapperFallsBackToCommonDefaultOrThrows()
        {
            Assert.Equal(0, new ListMapper<int>(new List<int> { 1 }, 0).Map(5));
            Assert.Equal(0, new ListMapper<int>(new List<int> { 1 }, 0).Map(null));
            Assert.Throws<ApplicationException>(() => new ListMapper<int>(new List<int> { 1 }).Map(5));
            Assert.Throws<ApplicationException>(() => new ListMapper<int>(new List<int> { 1 }).Map(null));
            // A null list makes every lookup throw ApplicationException.
            Assert.Throws<ApplicationException>(() => new ListMapper<int>(null).Map(1));
        }
    }
}
