/*
 * Exercises the card-reader path in two ways. CardInfo.CreateCard splits one raw record according
 * to a CardFormatDefine. A540Usdk.ReadData reads a whole deck, passes each card to a callback, and
 * returns a status with error text. The constructor rewrites the reader's ini so that it names
 * this instance's temporary deck. One test writes that deck; another leaves it absent to produce
 * the offline case. Membership in the Database collection keeps these tests from running in
 * parallel with others in that collection.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using ReadCard;
using Xunit;

namespace Tests.ReadCard
{
    /// <summary>
    /// Answer cards through the A540 reader's library (the stand-in built from stubs/MOmrComu beside ReadCard.dll):
    /// its deck is named by MOmrComu.ini in the same folder.
    /// </summary>
    [Collection("Database")]
    public class CardReaderTests : IDisposable
    {
        private readonly string ini = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MOmrComu.ini");
        /// <summary>
        /// A new GUID per instance gives each test its own deck file.
        /// </summary>
        private readonly string deck = Path.Combine(Path.GetTempPath(), "deck-" + Guid.NewGuid().ToString("N") + ".txt");

        private static CardFormatDefine Format()
        {
            // The field widths are 8 name digits (two characters of four digits each), one sex
            // digit, 6 number digits and 5 answers.
            return new CardFormatDefine { FormFile = "card.fom", NameLength = 8, HasSex = true, NumberLength = 6, QuestionCount = 5 };
        }

        public CardReaderTests()
        {
            File.WriteAllText(ini, "deck=" + deck + "\n");
        }

        public void Dispose()
        {
            // File.Delete does not throw for a missing file, so the offline test, which writes no
            // deck, still disposes without error.
            File.Delete(deck);
        }

        [Fact]
        public void CreateCard_SplitsNameSexNumberAndAnswers()
        {
            // 张 = 5337, 三 = 4093 (GB2312 zone/position); the reader pads with blanks, which are dropped
            var bytes = Encoding.ASCII.GetBytes("0" + "53374093" + "2" + "000123" + "A.C.D" + new string(' ', 20) + "/");
            // A leading character comes before the name, and the record ends with a slash. The
            // fields are then taken in the order name, sex, number and answers.
            var card = CardInfo.CreateCard(bytes, Format());
            Assert.Equal("张三", card.FullName);
            Assert.Equal("2", card.Sex);
            Assert.Equal("000123", card.Number);
            Assert.Equal("A.C.D", card.TestData);
            // Two of the five answers in A.C.D are dots, and Validate(5) returns false for this
            // card.
            Assert.False(card.Validate(5));
        }

        [Fact]
        public void ReadData_ReadsEveryCardOfTheDeckThenCompletes()
        {
            // The second card has name digits 5337 followed by four dots, and its name comes back
            // as the single first character.
            File.WriteAllLines(deck, new[] { "53374093" + "1" + "000001" + "ABCDA", "5337...." + "2" + "000002" + "DCBAD" });
            var cards = new List<CardInfo>();
            string error;
            var status = A540Usdk.ReadData(Format(), cards.Add, out error);
            Assert.Equal(A540Usdk.ReadStatus.Complated, status);
            // A completed read leaves the error as an empty string, not null.
            Assert.Equal("", error);
            Assert.Equal(2, cards.Count);
            Assert.Equal("张三", cards[0].FullName);
            Assert.Equal("ABCDA", cards[0].TestData);
            Assert.Equal("张", cards[1].FullName);
            Assert.Equal("000002", cards[1].Number);
        }

        [Fact]
        public void ReadData_OfflineReaderGivesItsCommunicationError()
        {
            // no deck: the reader answers "08" to the format file command
            string error;
            var status = A540Usdk.ReadData(Format(), card => { }, out error);
            Assert.Equal(A540Usdk.ReadStatus.Error, status);
            Assert.StartsWith("读卡过程中出现通讯错误。格式文件：", error);
        }
    }
}
