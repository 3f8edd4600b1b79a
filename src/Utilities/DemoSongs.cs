/*
 * Holds a ready-made SQL statement that seeds the song table with two demo songs. The whole
 * statement sits in one static string, and the caller is expected to run it against the database.
 * Each row fills the same 17 columns in the listed order. The lyrics and chords are spread over
 * the additional and text1 to text6 columns, and the timestamp is spliced in from CC_Time.CC_TS.
 */
namespace ObreZa.Utilities
{
    /// <summary>
    /// The class has no instance state, and its only member is the static query string. Callers
    /// read DemoSongs.demoSongsQuery directly and never need to create an instance.
    /// </summary>
    public class DemoSongs
    {
        /// <summary>
        /// INSERT OR REPLACE is SQLite syntax, so a row that breaks a uniqueness constraint
        /// replaces the stored row instead of failing. Running the seed again therefore doesn't
        /// stop on duplicates. The verbatim string keeps every line break and leading space, which
        /// holds each chord line over its lyric line. Apostrophes in the lyrics are doubled, as in
        /// "didn''t", to escape them inside SQL quotes. Both rows share the same flags: ifdelsong
        /// 1, ifshare -1 and frompool 1. A static field initializer is evaluated once, so
        /// CC_Time.CC_TS is read a single time when the class is first initialized. Both rows then
        /// get that same timestamp, however often the query is run afterwards.
        /// </summary>
        public static string demoSongsQuery = @"INSERT OR REPLACE INTO song (ifdelsong,title,artist,genre,tempo,tuning,timesign,additional,text1,text2,text3,text4,text5,text6,ifshare,frompool, timestamp) VALUES (1,'Smoke on the Water','Deep Purple','Classic Rock',115,'Standard Tuning','4/4','Original Tone: G','    Am 
We all came out to montreux 
        C      D    Am     
On the lake geneva shoreline 
Am  
To make records with a mobile 
    C      D        Am 
We didn''t have much time 
Am 
Frank zappa and the mothers 
     C             D 
Were at the best place around 
Am 
But some stupid with a flare gun 
C                D      Am 
Burned the place to the ground 
 
 
[Chorus] 
 
D             F    Am    C      Am 
Smoke on the water, fire in the sky 
D             F 
Smoke on the water... 
 
 
[Riff] 
 
A C D A C D# A C D C A  
A C D A C D# A C D C A
','[Verse] 
 
   Am 
They burned down the gambling house 
        C      D    Am    
It died with an awful sound 
   Am 
Funky claude was running in and out 
        C      D    Am  
Pulling kids out the ground 
   Am 
When it all was over 
        C      D    Am  
We had to find another place 
   Am 
But swiss time was running out 
        C      D    Am 
It seemed that we would lose the race 
 
 
[Chorus] 
 
D             F    Am    C      Am 
Smoke on the water, fire in the sky 
D             F 
Smoke on the water...




','[Verse] 
 
   Am 
We ended up at the grand hotel 
        C      D    Am 
It was empty cold and bare 
   Am 
But with the rolling truck stones thing just outside 
        C      D    Am 
Making our music there 
   Am 
With a few red lights and a few old beds 
        C      D    Am 
We make a place to sweat 
   Am 
No matter what we get out of this 
        C      D    Am 
I know we''ll never forget 
 
 
[Chorus] 
 
D             F    Am    C      Am 
Smoke on the water, fire in the sky 
D             F 
Smoke on the water...


','','','',-1,1, '" + CC_Time.CC_TS + @"'), (1,'Still Got The Blues','Gary Moore','Classic Rock',115,'Standard Tuning','4/4','','INTRO: 
Dm7  Dm7/G  C  Fmaj7 
Bm7b5 E7 Am 
 
Dm7                Dm7/G     C                                  Fmaj7 
Used to be so easy       to give my heart away 
Bm7b5                             E7 
But I found out the hard way 
                  Am     Am/B   C     
There''s a price you have to pay 
Dm7                   Dm7/G     C                                   Fmaj7 
I found out that love          was no friend of mine 
Bm7b5                          Esus4               E 
I should have known time after time 
 
Am7     Em7                     Am7        D9               
So long,              it was so long ago 
F9                       E9+                     Am                 
But I''ve still got the blues for you 
 
Dm7                  Dm7/G           C                            Fmaj7 
Used to be so easy             to fall in love again 
Bm7b5                                  E7 
But I found out the hard way 
           Am      Am/B     C    
It''s a road th
','  Am7         Em7                         Am7            D9                 
So long,              it was so long ago 
  F9                           E9+                         Am                   
But I''ve still got the blues for you 
 
  Bm7                   E9             C      Bm#5         Am  
So many years       since I''ve seen your face 
  Bm7                     E9           Fmaj7            Em7              Dm7  
Here in my heart,      there''s an empty space 
                    Am  
Where you used to be 
INTRO SOLO 
  Dm7      Dm7/G      C      Fmaj7  
  Bm7b5     E7     Am  
  Am/B         C       
 
  Dm7      Dm7/G      C      Fmaj7  
  Bm7b5     E7  
  Esus4     E  
 
  Am7         Em7                         Am7            D9                 
So long,              it was so long ago 
  F9                           E9+                         Am                   
But I''ve still got the blues for you 
  Em  
  Am7                                Em7




','SOLO 
  Dm7      Dm7/G      C      Fmaj7  
  Bm7b5     E7     Am  
  Am/B         C       
  Dm7      Dm7/G      C      Fmaj7  
  Bm7b5     E7     Am  
  Dm7      Dm7/G      C      Fmaj7  
  Bm7b5     E7     Am  
  Am/B         C      
  Dm7      Dm7/G      C      Fmaj7  
  Bm7b5     E7     Am  
  Dm7      Dm7/G      C      Fmaj7  
  Bm7b5     E7     Am  
INTRO SOLO 
  Dm7      Dm7/G      C      Fmaj7  
  Bm7b5     E7     Am  
  Am/B         C       
  Dm7      Dm7/G      C      Fmaj7  
  Bm7b5     E7     Am


','','','', -1, 1, '" + CC_Time.CC_TS + "')";
    }
}
