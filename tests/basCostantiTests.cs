/*
 * xUnit tests for basCostanti: opening a database from an ODBC connection string, right-aligning
 * text to a width, and a print date that parses and is not in the future.
 */
namespace Tests
{
    using DllModelli2021;
    using System;
    using System.IO;
    using Xunit;

    public class basCostantiTests
    {
        [Fact]
        public void ApriDataBase()
        {
            // A fresh file name in the temp folder, so the test can check that opening creates the
            // database file.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");
            basCostanti.ApriDataBase("Driver=SQLite3;Database=" + file);
            Assert.True(File.Exists(file));
            // A driver name that is not installed must make opening throw.
            Assert.ThrowsAny<Exception>(() => basCostanti.ApriDataBase("Driver=Nessuno"));
        }

        [Fact]
        public void FormattaADestra()
        {
            Assert.Equal("   42", basCostanti.FormattaADestra("42", 5));
            // Text longer than the width comes back whole, not cut.
            Assert.Equal("123456", basCostanti.FormattaADestra("123456", 5));
            Assert.Equal("42", basCostanti.FormattaADestra("42", 0));
        }

        [Fact]
        public void DataStampa()
        {
            Assert.True(DateTime.Parse(basCostanti.DataStampa) <= DateTime.Now);
        }
    }
}
