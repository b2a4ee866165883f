/*
 * Holds one fixed personality reading per fruit as shared text. Each reading is built once from
 * literal paragraphs joined by pairs of Environment.NewLine, so every paragraph break becomes a
 * blank line in the line-ending style of the platform running the program. The readings sit in
 * public static fields of a single static class, so callers read them directly by field name, with
 * no instance, no lookup and no call order to respect. The fields are neither const nor readonly,
 * so any code may replace a reading at runtime, and every later reader in the process then sees
 * the replacement.
 */
namespace Fruit_Astrology
{
	/// <summary>
	/// A static class cannot be instantiated or inherited. Its field initializers run during type
	/// initialization, before a reading is first used. No initializer reads another field, so
	/// fields can be reordered, added or removed without changing any other value.
	/// Environment.NewLine is a property, not a literal, so none of these strings is a compile-time
	/// constant. They therefore cannot serve as switch case labels, attribute arguments or default
	/// parameter values. Only a NewLine pair starts a new paragraph; splitting a long literal over
	/// several source lines with a bare plus does not.
	/// </summary>
	public static class UserContent
	{
		/// <summary>
		/// The reading has three paragraphs. NewLine pairs close the first two literal lines. The
		/// third paragraph is made of the last two literal lines joined only by a plus, so they
		/// read as one paragraph. Concatenation happens once at type initialization, so reading the
		/// field repeatedly costs no further string building.
		/// </summary>
		public static string Banana = "If your favorite fruit is banana, you are a very sober and soft hearted person who is very lenient. You are emotionally weak and sympathetic in life. Your loved ones are always impressed with your gentle and meek character. Your decisions may be as weak as the peels of a banana. There are no solid foundations to your decisions and judgments." + System.Environment.NewLine + System.Environment.NewLine +
									"You may take much time to decide on a crucial matter and may have to think a number of times to make a decision for simple things in life. You may lack self confidence. You are not a good decision maker and choose to play the second fiddle most of the time. When trying to decide, you will always be doubtful, hesitant and apprehensive. People may consider you as a timid person since you are shy by nature." + System.Environment.NewLine + System.Environment.NewLine +
									"This character of yours may encourage others to take advantage of you." + 
                                    "In love and relationships, you do not only give importance to physical beauty, but also to wisdom and ideological degrees. You always strive for harmony and goodwill in a relationship. Because of this, your affairs last longer. You will give full support to the views and opinions of your partner. You will seldom try to hurt your partner’s feelings. You are, by far, a sober person, but you should also try to refute your weaknesses. ";

		/// <summary>
		/// Three paragraphs with two breaks between them. Each break is NewLine twice: four
		/// characters on Windows ("\r\n\r\n") and two on Linux or macOS ("\n\n"). This reading's
		/// Length therefore differs by four between those platforms. Code that measures, truncates,
		/// caches or compares these strings should not assume a fixed length or one particular
		/// line-ending sequence.
		/// </summary>
		public static string Grapes = "If your favorite fruit is grape, you are a debonair. You may have a polite behavior, but you can also burst out with anger quickly and can calm down quickly too. You will have clear conduct in your views too. You are an aesthetic lover and you will acknowledge its every manifestation. Your approach towards life is very encouraging and you view life as specially waxed and interesting. " + System.Environment.NewLine + System.Environment.NewLine +
                                    "You believe that you have to accept the challenges which life brings. You want to enjoy every aspect of your life and you know how to find pleasure in it. That’s why you perform your works without any stress. You may be indulgent even in the most sensitive subjects in your life. May it be your home or workplace, you find happiness anywhere.You can feel and appreciate beauty well. " + System.Environment.NewLine + System.Environment.NewLine +
                                    "You are sociable by nature and you acquaint with somebody with much warmth.You impress people with your heartiness.  You always give out good impressions wherever you go. Your quality to stay united makes you the favorite of all. You live life in your own way and you choose whatever you like to be. You dress up the way you like while having a unique style of your own. A person who is encouraging and enthusiastic like you can be your ideal mate.";

		/// <summary>
		/// Three paragraphs, shaped like the readings above. Unlike the other readings, this text
		/// never names its fruit. The field it is stored in is the only link between the words and
		/// mango, so code that needs to know which fruit a text describes must keep track of the
		/// field it came from.
		/// </summary>
		public static string Mango = "You are a person with a firm determination and reliability. Nobody can easily influence you. Other people will not be able to change a decision you have made. You will stand fast to your decision even if someone opposes you. You are stubborn and obstinate. You have radical ideologies and you may be hard headed at times. You have good leadership qualities which you will use to lead other people." + System.Environment.NewLine + System.Environment.NewLine +
                                    "You are interested on activities which need mental competence. You also like to play games where you can show your intelligence such as Sudoku and crosswords. You challenge your brain by using it in tricky and challenging activities. You love challenges which need mental potentiality.You may be a very harsh or a challenging person, but for your partner or consort you will surrender everything. You can be very tender-hearted with your beloved. " + System.Environment.NewLine + System.Environment.NewLine +
                                    "You turn very polite and loving in your personal life with great loyalty towards your partner. You will listen to whatever he or she says. A life partner like you is hard to find. You are quite a determined person, but you can still be stubborn at times. For the people you love, you are always ready to sacrifice anything. Your preferences are always pre-decided. Nobody can intervene on it. You will prefer to be your own master instead of following others. You have a strong sense of logic and arguments.";

		/// <summary>
		/// Three paragraphs. The text uses the typographic apostrophe (U+2019), as in "don’t" and
		/// "day’s", not the ASCII quote. A search or comparison written with a plain apostrophe
		/// will not match these words, and any output path needs an encoding that can carry that
		/// character.
		/// </summary>
		public static string Cherry = "If your favorite fruit is Cherry, your life may not be as sweet as this. Your life may be filled with many troubles. It will be like a rose plant with both flowers and thorns. You will have to undergo a number of ups and downs. If you are into business, you may have to suffer some troublesome periods.  Your daily life is full of hurdles and you may have to hustle for money. You will receive money in installments instead of getting them at one go." + System.Environment.NewLine + System.Environment.NewLine +
									"You may often have financial problems. You are highly visionary and you have a prolific brain. You always indulge yourself in creative activities. Your creativity and exuberant imaginations will make you distinguished from the crowd. You will be known for this uniqueness.You are loyal and faithful towards your partner, although, you may have difficulties in opening up your feelings. " + System.Environment.NewLine + System.Environment.NewLine +
									"You feel heaven at your home. You love your family and friends so much. You are not amiable by nature and may have many good qualities, but you don’t stay with people that much. As soon as your day’s work is over, you spend time with your family. You don’t like to be away from home for too long.";

		/// <summary>
		/// Three paragraphs. Besides typographic apostrophes, this reading holds an en dash in
		/// "long–term". That is a second non-ASCII character to allow for when these strings are
		/// written out, matched against typed input or sent through anything limited to ASCII.
		/// </summary>
		public static string Orange = "If your favorite fruit is orange, you will possess amazing qualities. Your uniqueness is related to your willpower and your patience. You are a highly tolerant and sober person. This will be your permanent lifetime attributes. Accepting all challenges with seer patience is your character. You have the ability to accomplish all your tasks. You carry out your duties steadily, continuously reaching out towards the goal without a stagger on the way. " + System.Environment.NewLine + System.Environment.NewLine +
									"You never step back from your responsibilities and you are always ready for a challenge. You tend to stay away from any disputes since you are calm and peaceful person.You are a reliable person by nature so your friends and relatives depend on you. You are loyal in your relationships with whomever you come in contact with. You do not mingle with everybody since you are an introvert person." + System.Environment.NewLine + System.Environment.NewLine +
									"Your mind is inclined towards aesthetic objects and you are much interested in artistic subjects. In relationships, you can continue one for a long time when initiated. You believe in long–term relationships. That’s why there is stability in your love affairs and married life. You are fully dedicated towards your partner.";

		/// <summary>
		/// Three paragraphs. As in the readings above, each paragraph break comes from the NewLine
		/// pair at the end of the first two literal lines. The third line ends the statement with
		/// no trailing break, so the reading ends with sentence text. Appending further text
		/// directly would run it into the final sentence unless a separator is added.
		/// </summary>
		public static string Coconut = "If your favorite fruit is coconut, you are a person with grave ideas. You reach a decision after much contemplation. There is a firm base of your ideologies and you can be a judgmental person. You will have good and meaningful morals. There is no impulsiveness and haste in any of your decisions. Only after careful and minute observation, you decide to take a step further. You are social and you live according to societal norms and regulations." + System.Environment.NewLine + System.Environment.NewLine +
									"You enjoy your social life and will give special attention towards people close to you. You are more amiable towards a person who has similar characteristics with you. You may be stubborn and obstinate at times, but you are not abominable or rude.You always want to be in the zenith of your career. You will reach the top even if you will have to go through contentions and slyness." + System.Environment.NewLine + System.Environment.NewLine +
									"You will reach for the top by hook or by crook. You will have an affinity towards people of your own status. This will make you choose your partner who is of equal status with you. You will prefer to marry someone who is intelligent. You are quite emotional towards your beloved. You may appear to be tough, but you have an amiable personality.";

		/// <summary>
		/// Three paragraphs. The first literal ends with a space before its NewLine pair, so that
		/// paragraph carries trailing whitespace before the blank line. Trimming each line for
		/// display removes it without losing any words. An exact comparison against a retyped copy
		/// would have to keep that space.
		/// </summary>
		public static string Pears = "If your favorite is pear, you will lack enthusiasm. You are energetic, but the zeal which you initiate your activities can evaporate easily since many things are troubling you. You cannot continue to keep your enthusiasm and zeal alive for a long time. The fickleness of your mind may lead you away from your goal. Often diverted from the goal, you are unable to complete a task in time and they are left incomplete. " + System.Environment.NewLine + System.Environment.NewLine +
                                    "This drawback may expose itself more in the latter parts of your life. Moreover, you also want a prompt result for your actions.It is delightful for you to take part on something which is intellectual and sensational. You feel that is a way to nourish your brain. You feel that it is satisfying to your intellect to hang out with scholars in order to gain intellectual inspirations. Often, there is a restlessness within you which makes you impatient and excited." + System.Environment.NewLine + System.Environment.NewLine +
                                    "You also want to change yourself in this regard. Because of this uneasy and anxious nature of yours, friendships do not last very long. As you look for a change around you, your associates changes too.";

		/// <summary>
		/// The identifier runs two words together, while the text says "Custard Apple". Nothing in
		/// this class maps names or input to fields, so matching "custard apple" typed with a space
		/// is left to whoever selects the reading. This is the longest of the three-paragraph
		/// readings, so fixed-size display areas should expect it to need the most room.
		/// </summary>
		public static string CustardApple = "If your favorite fruit is the Custard Apple, you are a very simple person who likes to follow customs and traditions. You are sensitive and oftentimes, you to take the simplest matters deeply. You are much affected by little things in your life. Observing minutely each aspect, you never decide something impulsively. Until you get a comprehensive idea, you won’t decide a thing. Nobody sees you in a hustle. " + System.Environment.NewLine + System.Environment.NewLine +
									"There is a feeling of calmness in your personality. You are ambitious and you will try to reach the highest position possible. You can show seer talent in solving complex mathematical problems and you are much interested in mathematics.Seeing your acts, folks may take you to be fuzzy or reserve-minded since you are reluctant to reach out for the depth of each aspect. You like to observe everything closely. " + System.Environment.NewLine + System.Environment.NewLine +
									"Since you never take any step without in-depth analysis, you may often overreact over the simplest matter. You are hardly influenced by the outward appearance of a person. You will enhance your friendship only after analyzing the mentality or intelligence of a person. You are totally indifferent to the external features of a person. You would not move ahead in a relationship until you are sure that the person is of the same intellectual and mental stature with you.You are shy by nature and you hardly talk to someone. You keep yourself confined. You never open up your emotions and even if someone insists to know your feelings, you feel hesitant and uncomfortable.";

		/// <summary>
		/// Only one NewLine pair appears here, so the reading has two paragraphs, and the second
		/// holds all the remaining sentences. Code that splits readings on a blank line gets two
		/// parts here, against three for the fruits declared above.
		/// </summary>
		public static string Pineapple = "If your favorite fruit is pineapple, you are active and agile both mentally and physically. You are so prompt that you tend to decide something very quick. You do not like to waste any time. Even if it comes to matters of life, you can take a serious and daring decision without a hitch or contemplation. You are bold and courageous. Even if you have to take a tough decision, you never stagger or walk away from it. " + System.Environment.NewLine + System.Environment.NewLine +
                                        "When you have to make a change in a decision, you can take it promptly without thinking much also. Carefully observing all the circumstances, you try to turn a situation in your favor.You have an exceptional ability to organize something with good results.You like to be independent and you tend to trust yourself more than you trust others.You don’t care too much about the views and opinions of other people, but you always treat someone honestly. Your perceptions and thoughts are crystal clear.Friends and friendships matter to you to greatly. You try to keep them for life.You don’t make friendships easily, but once established, you stand for it forever. You will hardly initiate a love affair yourself. Even if you have one, it’s quite sure that you are not the one to take the first step. Your lover may develop genuine feelings for you and will be attracted to you.The problem is that he/she will be disappointed because you rarely show your affection.";

		/// <summary>
		/// Two paragraphs again. As a worked case, Papaya.Split(new[] { Environment.NewLine +
		/// Environment.NewLine }, StringSplitOptions.None) returns 2 elements, because there is one
		/// separator. The same call on Grapes returns 3, because it has two separators. Any
		/// per-paragraph layout must therefore handle a varying number of pieces rather than a
		/// fixed count.
		/// </summary>
		public static string Papaya = "If Papaya is your favorite fruit, you are intrepid, courageous, bold and devoid of any fears. You are not afraid of anybody and you are always fearless in any situation. You are never afraid to face any circumstance which life may bring. You are always ready to accept something in any circumstance. Even in the difficult times of your life, you are upbeat and you carry on forward with vigor." + System.Environment.NewLine + System.Environment.NewLine +
									"You try to fulfill your responsibilities with a calm mind and a strong commitment. Every plan of yours is an accumulation of many aspects of your life. Your projects are endowed with new ideas as they progress.You are popular among your friends and your loved ones because of your benevolent nature.Everybody will like your humorous nature.The callow nature of yours wins everybody’s hearts. You can perform well in any business or career you put your mind to.You will be successful in reaching your ambitions and dreams.You will be an efficient person in the eyes of your boss and will have a number of achievements in your life. You try to achieve success even in the most adverse situations. You can always make out the right time for right thing. You know to hit the iron when it’s hot. You accomplish something only after examining it properly. You can be charming if you want too and you love to meet new people and visit new places.";

		/// <summary>
		/// Two paragraphs, with the first literal ending in a space before its NewLine pair, as in
		/// Pears. The second literal is a single unbroken run of many sentences. Any wrapping into
		/// narrower lines has to come from whatever displays the string, since this text carries no
		/// line breaks inside that paragraph.
		/// </summary>
		public static string Apple = "If your favorite fruit is apple you have ability to take quick actions. Even in critical conditions you would not be nervous and you will calmly decide a prudent solution. You also have versatile talents and you believe in being straightforward. You have an outgoing personality and do not like to hide anything from others. Even when you speak to a stranger, you are unambiguous and confident. However, you tend to get angry very quickly. " + System.Environment.NewLine + System.Environment.NewLine +
                                    "You may overreact even in the small matters because of your sentimental nature. You have leadership qualities and the ability to arrange everything in order. You know how to accomplish something in an orderly manner as well as to rule out the perfect policies. You can tactfully handle any kinds of situation. You are always optimistic and constructive.You will have strong love affairs and will prove yourself to be a true lover.Your beloved will be influenced of your good nature.Your actions and behaviors will have a great impact on your partner.You are a fun loving person and thus, will look for ways to arrange trips with your partner.You are fond of travelling and may settle in another country or region. You will also celebrate frequent holidays. You may also travel to foreign lands everytime you get the opportunity. You never lose vigor and you move ahead in your life with new enthusiasm everyday.";


        /// <summary>
        /// The last reading, again in two paragraphs. A new fruit is added by declaring another
        /// public static string in this class in the same shape, with NewLine pairs wherever a
        /// blank line is wanted. Nothing here collects the readings into a list or map, so each
        /// reading is reached only through its own field name.
        /// </summary>
        public static string Peach = "If your favorite fruit is peach, your life will be as juicy as the fruit itself. You like to move along with the generation and live away from old traditional dogmatisms. You are not orthodox. You live life merrily and move ahead speculating each moment optimistically. You are pure at heart and take others around you to be the same even if they are not. You are able to see goodness in every person. You always find beauty around you. " + System.Environment.NewLine + System.Environment.NewLine +
                                     "Your outlook and behavior is friendly. You are prompt in answering anything and oftentimes, you may reply harshly to the person talking to you. You like to be independent and you don’t want to be a burden for anybody. You want to solve your problems on your own. Your aspirations are ever increasing and you will chase them endlessly.Any matters of yours do not stay hidden and everybody will know everything about you.Everybody knows about the principles you follow and your ideals.You have an attractive personality and you will wear a smile in every situation. Your friends, colleagues and family are always pleased because of your smiley face.As you are pure at heart, you cannot stay virulent and ill-willed for a long time. When you are hurt by someone you won’t forget easily, but you can easily forgive.You won’t have any malice in your heart for him.You give much importance to your friends and you respect and honor them.";
	}
}
