/*
 * Checks reflection utilities. CheckAttribute finds types, properties and fields by a marker
 * attribute and picks string properties for upper-casing, while ReflectionHelper gives property
 * names, a simple-type test and property-wise equality. The tests also cover Mapper's property
 * copy, the Walk traversal and reading an enum's Description. Car, Trailer, Node and Operation are
 * small fixtures whose attributes and property kinds drive these cases.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using IS.DaldeNia.Platform.Common.Attributes;
using IS.DaldeNia.Platform.Common.Utils.Mapping;
using Xunit;

namespace IS.DaldeNia.Platform.Common.Tests
{
    public class ReflectionTests
    {
        /// <summary>
        /// Fixture mixing strings, one of them marked NotToUpper, with a private-setter property,
        /// numeric and nullable date properties, and a list.
        /// </summary>
        public class Car
        {
            public string Model { get; set; }

            [NotToUpper]
            public string Vin { get; set; }

            public string Color { get; set; }

            public string Owner { get; private set; }

            public long Year { get; set; }

            public int Doors { get; set; }

            public DateTime? Registered { get; set; }

            public List<string> Marks { get; set; }
        }

        /// <summary>
        /// Marking the derived class itself exempts every string property it has, as the empty
        /// result for a Trailer shows.
        /// </summary>
        [NotToUpper]
        public class Trailer : Car
        {
        }

        public class Node
        {
            public string Name { get; set; }

            /// <summary>
            /// Leaves keep an empty array, so every node given to Walk has a non-null Children.
            /// </summary>
            public Node[] Children { get; set; } = new Node[0];
        }

        /// <summary>
        /// Only the first member has a Description, so both outcomes of GetDescriptionAttr are
        /// covered.
        /// </summary>
        public enum Operation
        {
            [Description("Регистрация")]
            Registration,
            Deregistration
        }

        [Fact]
        public void StringPropertiesForUpperCaseSkipMarkedOnes()
        {
            var car = new Car { Model = "Лада", Vin = "xta", Color = "" };
            var checkAttribute = new CheckAttribute();

            // Only Model is chosen. Vin is marked with the attribute, Color is empty and Owner is
            // null, so all three are left out.
            Assert.Equal(new[] { "Model" }, checkAttribute.GetPropertiesStringForUpperCase(car, new NotToUpperAttribute()).Select(x => x.Name));
            // The attribute on the class is enough to exclude all of its properties.
            Assert.Empty(checkAttribute.GetPropertiesStringForUpperCase(new Trailer { Model = "Лада" }, new NotToUpperAttribute()));
        }

        [Fact]
        public void TypesAndPropertiesAreFoundByAttribute()
        {
            var checkAttribute = new CheckAttribute();
            var attribute = new NotToUpperAttribute();
            var types = new List<Type> { typeof(Car), typeof(Trailer) };

            // IsHasAttribute looks at the type itself. Car carries the attribute only on a
            // property, so the result is false.
            Assert.True(checkAttribute.IsHasAttribute(typeof(Trailer), attribute));
            Assert.False(checkAttribute.IsHasAttribute(typeof(Car), attribute));
            Assert.Equal(new[] { typeof(Trailer) }, checkAttribute.GetTypesWithAttribute(types, attribute));
            // Neither base class, Car for Trailer and object for Car, carries the attribute, so
            // nothing is found.
            Assert.Empty(checkAttribute.GetTypesWithAttributeInBaseClass(types, attribute));
            // The fixtures declare no fields of their own, yet the name Vin comes back, so these
            // members report properties.
            Assert.Equal(new[] { "Vin" }, checkAttribute.GetFieldsByIsAttribute(new Car(), attribute).Select(x => x.Name));
            Assert.DoesNotContain("Vin", checkAttribute.GetFieldsByIsNotAttribute(new Car(), attribute).Select(x => x.Name));
            // Vin is listed once per type, twice in all, because Trailer inherits it.
            Assert.Equal(new[] { "Vin", "Vin" }, checkAttribute.GetPropertiesTypesWithAttribute(types, attribute).Select(x => x.Name));
        }

        [Fact]
        public void PropertyNamesAndSimpleTypesAreTold()
        {
            // The name is read from the lambda, and value-typed and nullable properties are named
            // just like strings.
            Assert.Equal("Model", ReflectionHelper.GetPropertyName<Car>(x => x.Model));
            Assert.Equal("Year", ReflectionHelper.GetPropertyName<Car>(x => x.Year));
            Assert.Equal("Doors", ReflectionHelper.GetPropertyName<Car>(x => x.Doors));
            Assert.Equal("Registered", ReflectionHelper.GetPropertyName<Car>(x => x.Registered));
            Assert.True(typeof(int).IsSimpleType());
            Assert.True(typeof(string).IsSimpleType());
            // Primitives, string and enums count as simple; a class doesn't.
            Assert.True(typeof(Operation).IsSimpleType());
            Assert.False(typeof(Car).IsSimpleType());
        }

        [Fact]
        public void ObjectsAreComparedByPropertiesExceptExcluded()
        {
            var one = new Car { Model = "Лада", Year = 2020 };

            // Equality compares property values. Separate instances with the same values are
            // equal, and a null Model against a set one is not.
            Assert.True(ReflectionHelper.ObjectsEqual(one, new Car { Model = "Лада", Year = 2020 }));
            Assert.False(ReflectionHelper.ObjectsEqual(one, new Car { Model = "Лада", Year = 2021 }));
            Assert.False(ReflectionHelper.ObjectsEqual(one, new Car { Year = 2020 }));
            // Names in the third argument are skipped, so the differing Model values are ignored.
            Assert.True(ReflectionHelper.ObjectsEqual(one, new Car { Model = "Волга", Year = 2020 }, new[] { "Model" }));
            // Two distinct empty lists don't make the objects unequal.
            Assert.True(ReflectionHelper.ObjectsEqual(new Car { Marks = new List<string>() }, new Car { Marks = new List<string>() }));
            // A null on either side throws ApplicationException, and so do objects of different
            // types, even a subclass.
            Assert.Throws<ApplicationException>(() => ReflectionHelper.ObjectsEqual(null, one));
            Assert.Throws<ApplicationException>(() => ReflectionHelper.ObjectsEqual(one, null));
            Assert.Throws<ApplicationException>(() => ReflectionHelper.ObjectsEqual(one, new Trailer()));
        }

        [Fact]
        public void PropertiesAreCopiedExceptClasses()
        {
            var source = new Car { Model = "Лада", Year = 2020, Registered = new DateTime(2020, 1, 1), Marks = new List<string>() };
            var destination = new Car();

            // Strings, numbers and nullable dates are copied. The class-typed Marks list is not,
            // so the destination keeps its null.
            Mapper.CopyObjectProperties(source, destination);

            Assert.Equal("Лада", destination.Model);
            Assert.Equal(2020, destination.Year);
            Assert.Equal(source.Registered, destination.Registered);
            Assert.Null(destination.Marks);
        }

        [Fact]
        public void TreeIsWalkedDepthFirst()
        {
            var root = new Node
            {
                Name = "1",
                Children = new[] { new Node { Name = "2", Children = new[] { new Node { Name = "3" } } }, new Node { Name = "4" } }
            };

            // Walk yields a node before its children and finishes one subtree before the next
            // sibling: 1, then 2 and its child 3, then 4.
            Assert.Equal(new[] { "1", "2", "3", "4" }, root.Walk(x => x.Children).Select(x => x.Name));
        }

        [Fact]
        public void EnumDescriptionOrName()
        {
            // The Description text is used when present, otherwise the member name.
            Assert.Equal("Регистрация", Operation.Registration.GetDescriptionAttr());
            Assert.Equal("Deregistration", Operation.Deregistration.GetDescriptionAttr());
        }
    }
}
