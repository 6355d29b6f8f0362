/*
 * Holds a record as public fields, set one at a time after the empty constructor or all at once
 * through the full one; createDate is the only field that may be null.
 */
using System;
namespace infraredPen
{
    public class Card
    {
        public string id;
        public string lastName;
        public string givenName;
        public int age;
        public string hand;
        public string lang;
        public DateTime? createDate;

        public Card() { }

        public Card(string id, string lastName, string givenName, int age, string hand, string lang, DateTime? createDate)
        {
            this.id = id;
            this.lastName = lastName;
            this.givenName = givenName;
            this.age = age;
            this.hand = hand;
            this.lang = lang;
            this.createDate = createDate;
        }
    }
}
