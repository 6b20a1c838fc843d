/*
 * Checks without a database how DBVar and ADOVar turn text into SQL literals by column type, and
 * how the ValidateLength rule applies its inclusive bounds to plain business objects and to DTOs.
 */
using System;
using System.Globalization;
using System.Threading;
using BusinessObjects;
using BusinessObjects.BusinessRules;
using DataAccessServices;
using TVAMS.DataAccessServices.ADODataProvider;
using TVAMS.DataTranslationServices.DataTranslationObjects;
using Xunit;

namespace TVAMS.Tests
{
    public class DBVarTests
    {
        [Fact]
        public void EscapesEachValueByItsColumnType()
        {
            // Invariant culture fixes the date and decimal text, so a date typed year-first comes
            // back month/day/year with seconds.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            // Strings get a leading space and the N prefix, quotes are doubled, and braces stay
            // literal.
            Assert.Equal(" N'O''Brien'", DBVar.EscByVarType("O'Brien", DBVar.Type.DBString));
            Assert.Equal(" N'Gói {1}'", DBVar.EscByVarType("Gói {1}", DBVar.Type.DBString));
            Assert.Equal("42", DBVar.EscByVarType("42", DBVar.Type.DBInt));
            Assert.Equal("'12/01/2026 08:30:00'", DBVar.EscByVarType("2026-12-01 08:30", DBVar.Type.DBDateTime));
            Assert.Equal("1", DBVar.EscByVarType("True", DBVar.Type.DBBool));
            Assert.Equal("12.5", DBVar.EscByVarType("12.5", DBVar.Type.DBDecimal));
            // An empty GUID is written as NULL.
            Assert.Equal("NULL", DBVar.EscByVarType(Guid.Empty.ToString(), DBVar.Type.DBGuid));
            // ADOVar quotes without the N prefix and writes a null value as lowercase null.
            Assert.Equal("'x'", ADOVar.EscByVarType("x", DBVar.Type.DBString));
            Assert.Equal("null", ADOVar.EscByVarType(null, DBVar.Type.DBString));
        }

        [Fact]
        public void NullIsRefusedOnlyWhereTheColumnIsNotNullable()
        {
            Assert.Equal("NULL", DBVar.EscByVarType(null, DBVar.Type.DBInt));
            // Null is refused only with DBNull.NotAble, and text that is not a number throws for
            // DBInt instead of reaching the SQL.
            Assert.Throws<Exception>(() => DBVar.EscByVarType(null, DBVar.Type.DBInt, DBVar.DBNull.NotAble));
            Assert.Throws<FormatException>(() => DBVar.EscByVarType("1; DROP TABLE x", DBVar.Type.DBInt));
        }

        /// <summary>
        /// A minimal BusinessObject with a Code property, so the rule is also checked on a type
        /// outside the DTO hierarchy.
        /// </summary>
        private class Named : BusinessObject
        {
            public string Code { get; set; }
        }

        [Fact]
        public void ValidateLengthKeepsBothBoundsOnObjectsAndDTOs()
        {
            // Bounds 2..4 are inclusive: one and five characters fail, two and four pass, and a
            // null Code fails.
            ValidateLength rule = new ValidateLength("Code", "Mã", 2, 4);
            Assert.False(rule.Validate(new Named { Code = "A" }));
            Assert.True(rule.Validate(new Named { Code = "AB" }));
            Assert.True(rule.Validate(new QuotaDTO { Code = "ABCD" }));
            Assert.False(rule.Validate(new QuotaDTO { Code = "ABCDE" }));
            Assert.False(rule.Validate(new Named()));
            Assert.False(rule.Validate(new QuotaDTO()));
            Assert.Equal("Mã phải có độ dài trong khoảng 2 đến 4 ký tự.", rule.ErrorMessage);
        }
    }
}
