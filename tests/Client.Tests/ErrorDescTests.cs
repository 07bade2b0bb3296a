/*
 * Checks that error-code texts follow the global language and take their arguments in order, and
 * checks how unknown codes and too few arguments are handled. Each test that switches the language
 * sets it back to CHINA before it ends.
 */
using System;
using GameLogic;
using Xunit;

namespace Client.Tests
{
    // Localize.language is global: tests that set it share this collection so they do not run at once.
    [Collection("Localize.language")]
    public class ErrorDescTests
    {
        [Fact]
        public void TextFollowsLanguageWithArgumentsFormatted()
        {
            Localize.SetLanguage(LanguageType.CHINA);
            // FriendAddLoveSucc takes a name and a number; only the table text changes with the
            // language.
            Assert.Equal("和<Ann>亲密度+5", ErrorDesc.Format(ErrorCode.FriendAddLoveSucc, "Ann", 5));
            Localize.SetLanguage(LanguageType.TW);
            Assert.Equal("和<Ann>親密度+5", ErrorDesc.Format(ErrorCode.FriendAddLoveSucc, "Ann", 5));
            Localize.SetLanguage(LanguageType.KOREA);
            Assert.Equal("<Ann>와의 친밀도+5", ErrorDesc.Format(ErrorCode.FriendAddLoveSucc, "Ann", 5));
            Localize.SetLanguage(LanguageType.ENGLISH);
            // Under ENGLISH this code's text is the one shown, with the long, float and string
            // arguments written in as given.
            Assert.Equal(" 距离太远: code = 42 x = 1.5 y = 2", ErrorDesc.Format(ErrorCode.UseSkillErrorTargetDist, 42L, 1.5f, "2"));
            Localize.SetLanguage(LanguageType.CHINA);
        }

        [Fact]
        public void KoreanRewardPutsExperienceAndGoldWhereTheOtherTablesDo()
        {
            Localize.SetLanguage(LanguageType.KOREA);
            // Experience 100 is passed before gold 7, yet the Korean text shows the gold first.
            string text = ErrorDesc.Format(ErrorCode.CnTextAnswerRewardFirst, 100u, 7u);
            Localize.SetLanguage(LanguageType.CHINA);
            Assert.EndsWith("골드: 7,경험치: 100", text);
        }

        [Fact]
        public void UnknownCodeHasNoDesc()
        {
            Assert.Null(ErrorDesc.GetDesc(-1));
            // For an unknown code Format also returns null, whatever arguments it is given.
            Assert.Null(ErrorDesc.Format(-1, "x"));
        }

        [Fact]
        public void MissingArgumentIsRejected()
        {
            // FriendAddLoveSucc needs two arguments, so passing only one throws.
            Assert.Throws<ArgumentException>(() => ErrorDesc.Format(ErrorCode.FriendAddLoveSucc, "Ann"));
        }
    }
}
