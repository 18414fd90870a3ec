/*
 * Fills an empty database with starting content for the candidate site: one candidate profile, one
 * duty linked to that profile, and a batch of twelve published events. Each of the three steps
 * first asks the database whether its rows are already present and adds rows only when they are
 * not, so running the seeder again on a filled database writes nothing. The steps run in a fixed
 * order because the duty needs the profile's key, and each step saves before the next one reads.
 * Rows that already exist are never changed or removed here.
 */
using ixlenix.DataAccess.Context;
using ixlenix.Entities.Entities;
using Microsoft.EntityFrameworkCore;

namespace ixlenix.DataAccess.Seeds;

/// <summary>
/// Static holder with no state of its own; everything it touches comes through the context passed
/// to SeedAsync, which it neither creates nor disposes.
/// </summary>
public static class DataSeeder
{
    /// <summary>
    /// Runs three checks in order (profile, duty, events), and each step saves on its own rather
    /// than in one combined save at the end. Whatever a step finds already present is skipped, so a
    /// rerun adds only what is still missing. No exception is caught here, so any database error
    /// reaches the caller.
    /// </summary>
    public static async Task SeedAsync(AppDbContext context)
    {
        // Takes whichever profile the database returns first, with no ordering or filter, so when
        // several profiles exist the choice is left to the database. An existing profile is used
        // as it is: none of the values below overwrite its fields, and the duty check that follows
        // is keyed on that existing profile's Id.
        var profile = await context.Set<CandidateProfile>().FirstOrDefaultAsync();

        // Only an empty profile table leads to the insert; that is the one case in which the
        // literal values below reach the database.
        if (profile is null)
        {
            // UpdatedAt starts null, and CreatedAt takes DateTime.Now, the local clock time of the
            // machine running the seeder rather than UTC. Duties starts as an empty list, not
            // null, so the profile is inserted with no duties; the one duty is added in the
            // separate step below through its foreign key.
            profile = new CandidateProfile
            {
                FullName = "Kaptan Ali DEMİR",
                Title = "İstanbul Ticaret Odası Meclis Adayı",
                ShortDescription = "Kaptan Ali Demir, denizcilik, uluslararası ticaret, lojistik ve yatırım alanlarında uzun yıllara dayanan deneyime sahip Türk denizci, armatör ve iş insanıdır. Meslek hayatına denizde gemi zabiti ve kaptan olarak başlayan Demir, daha sonra gemi trafik hizmetleri, liman yönetimi, denizcilik işletmeciliği ve uluslararası lojistik alanlarında üst düzey görevler üstlenmiştir. Günümüzde Örnek Denizcilik Yönetim Kurulu Başkanı olarak çalışmalarını sürdürmektedir.",
                Biography = """
Kaptan Ali Demir, denizcilik, uluslararası ticaret, lojistik ve yatırım alanlarında uzun yıllara dayanan deneyime sahip Türk denizci, armatör ve iş insanıdır. Meslek hayatına denizde gemi zabiti ve kaptan olarak başlayan Demir, daha sonra gemi trafik hizmetleri, liman yönetimi, denizcilik işletmeciliği ve uluslararası lojistik alanlarında üst düzey görevler üstlenmiştir. Günümüzde Örnek Denizcilik Yönetim Kurulu Başkanı olarak çalışmalarını sürdürmektedir.

(Kaptan) Ali Demir 2026 İstanbul Ticaret Odası seçimlerinde İTO meclis adaylığını açıklamıştır. Şeffaf, liyakate dayalı, üyelerini karar süreçlerine katan ve İstanbul’u yeniden dünya ticaretinin öncü merkezlerinden biri hâline getirmeyi amaçlayan bir oda yönetimi hedeflemektedir.

1964 yılında Çankırı'da doğan (Kaptan) Ali Demir, ilk ve orta öğrenimini Ankara'da tamamladı. Denizcilik alanındaki yükseköğrenimini İstanbul Teknik Üniversitesi Denizcilik Fakültesi Gemi İşletme Mühendisliği Bölümünde tamamlayarak profesyonel denizcilik kariyerine başladı. Mesleki bilgi ve yöneticilik yetkinliklerini geliştirmek amacıyla Yeditepe Üniversitesi Executive MBA programını tamamlayan Demir, teknik denizcilik eğitimi ile işletme, finans, stratejik yönetim ve kurumsal organizasyon alanlarındaki akademik birikimini bir araya getirdi.

Kazakistan Kunayev Üniversitesi tarafından fahri doktora unvanına layık görülen Ali Demir, bilgi ve tecrübelerini yeni nesillere aktarmayı da önemseyerek İstanbul Teknik Üniversitesi Denizcilik Fakültesinde yaklaşık beş yıl ders verdi.

(Kaptan) Ali Demir, meslek hayatına uluslararası sularda faaliyet gösteren ticari gemilerde başladı ve uzun yıllar denizlerde görev yaptı. Gemi kaptanı olarak edindiği deneyim, kriz yönetimi, liderlik, ekip koordinasyonu ve operasyonel planlama konularında güçlü bir yönetim anlayışı geliştirmesine katkı sağladı.

Aktif deniz hizmetinin ardından İstanbul ve Çanakkale Boğazları Gemi Trafik Hizmetlerinde operatör ve yönetici olarak görev aldı. Bu süreçte deniz emniyeti, boğaz geçişleri, gemi trafiğinin yönetimi ve operasyon koordinasyonu alanlarında önemli sorumluluklar üstlendi.

Daha sonraki yıllarda liman yönetimi ve denizcilik işletmeciliği alanlarında yöneticilik görevleri üstlenerek sektörü operasyon, lojistik, acentelik ve kurumsal yönetim boyutlarıyla yakından tanıma fırsatı elde etti.

Uzun yıllara dayanan sektör deneyiminin ardından Örnek Denizcilik şirketini kuran (Kaptan) Ali Demir, bugün şirketin Yönetim Kurulu Başkanı olarak görev yapmaktadır. Örnek Denizcilik; gemi acenteliği, boğaz geçiş operasyonları, liman hizmetleri, mürettebat değişimleri, teknik destek, ikmal organizasyonları ve uluslararası denizcilik operasyonlarının koordinasyonu alanlarında faaliyet göstermektedir.

Denizcilik sektörünün yanı sıra turizm, otelcilik, gayrimenkul, yatırım, tarım, hayvancılık, gıda ve sağlık ürünleri gibi farklı sektörlerde de yatırımlarda bulunan Demir, girişimciliği üretim, istihdam ve sürdürülebilir ekonomik değer oluşturmanın temel unsurlarından biri olarak görmektedir.

Ali Demir, denizcilik sektöründe çeşitli mesleki kuruluşlarda aktif görevler üstlenmiştir. İMEAK Deniz Ticaret Odasında Yönetim Kurulu Üyeliği görevinde bulunmuş; görev süresi boyunca Türk denizciliğinin gelişimine yönelik birçok konuda çalışmalar yürütmüştür. Başta Türk koster filosunun yenilenmesi, denizcilik eğitimi, liman altyapılarının geliştirilmesi, gemi insanlarının çalışma koşulları, deniz güvenliği ve Türk Boğazlarının etkin yönetimi olmak üzere sektörün geleceğine yönelik çeşitli görüş ve önerilerini kamuoyu ile paylaşmıştır.

Sivil Toplum Çalışmaları kapsamında Çankırı Eğitim, Kültür ve Yardımlaşma Vakfında iki dönem başkanlık görevinde bulunmuş; eğitim, burs, kültürel faaliyetler ve sosyal dayanışma projelerine öncülük etmiştir. Çankırı Dernekler Konfederasyonunun Kurucu Genel Başkanı olarak hemşehri kuruluşlarının ortak projeler geliştirmesine katkı sağlamış; gençlerin eğitimi, kültürel mirasın korunması ve yerel kalkınma alanlarında çeşitli çalışmaları desteklemiştir. Hâlen İlteriş Vakfı Başkanlığı görevini sürdürmektedir.

(Kaptan) Ali Demir'in yönetim anlayışı; şeffaflık, kurumsal yönetim, liyakat, sürdürülebilir büyüme ve insan odaklı liderlik ilkelerine dayanmaktadır. Denizcilik sektöründe kazandığı disiplin, kriz yönetimi, hızlı karar alma ve ekip yönetimi tecrübesini iş hayatına taşıyan Demir, kurumların başarısının güçlü ekipler, doğru planlama ve hesap verebilir yönetim anlayışıyla mümkün olduğuna inanmaktadır.
""",
                ProfileImageUrl = "https://candidate-site.example/uploads/473878d65e946f671971c16254b5b890.jpg",
                AboutImageUrl = "https://candidate-site.example/uploads/d604c54af905be85169ef36d213d5ec7.jpg",
                FacebookUrl = "https://www.facebook.com/ornekaday/",
                InstagramUrl = "https://www.instagram.com/ornekaday/",
                LinkedInUrl = "https://www.linkedin.com/in/ornekaday/",
                CreatedAt = DateTime.Now,
                UpdatedAt = null,
                Duties = new List<Duty>()
            };

            // Add only marks the profile as Added in the change tracker; no row exists until the
            // save that follows.
            context.Set<CandidateProfile>().Add(profile);
            // The profile is saved before the duty step so that it exists as a row before a duty
            // points at it. EF Core writes any database-generated key back into profile.Id on
            // save, so the Id read below refers to the stored row.
            await context.SaveChangesAsync();
        }

        // Checks for duties that belong to this particular profile, not for duties in general, so
        // a profile that already has any duty at all gets no seeded one. AnyAsync becomes an
        // existence query and loads no rows.
        var dutyExists = await context.Set<Duty>()
            .AnyAsync(x => x.CandidateProfileId == profile.Id);

        // A profile with no duties receives exactly one; if every duty of the profile is later
        // removed, the next run adds this duty again.
        if (!dutyExists)
        {
            // The duty is linked by setting CandidateProfileId directly rather than by adding it
            // to profile.Duties, which works whether the profile was inserted above or found
            // already in the database. Its Description repeats one paragraph of the profile's
            // Biography text as a separate string, so editing one does not change the other.
            var duty = new Duty
            {
                CandidateProfileId = profile.Id,
                Title = "İMEAK Deniz Ticaret Odası Yönetim Kurulu Üyeliği",
                Description = "Ali Demir, denizcilik sektöründe çeşitli mesleki kuruluşlarda aktif görevler üstlenmiştir. İMEAK Deniz Ticaret Odasında Yönetim Kurulu Üyeliği görevinde bulunmuş; görev süresi boyunca Türk denizciliğinin gelişimine yönelik birçok konuda çalışmalar yürütmüştür. Başta Türk koster filosunun yenilenmesi, denizcilik eğitimi, liman altyapılarının geliştirilmesi, gemi insanlarının çalışma koşulları, deniz güvenliği ve Türk Boğazlarının etkin yönetimi olmak üzere sektörün geleceğine yönelik çeşitli görüş ve önerilerini kamuoyu ile paylaşmıştır.",
                ImageUrl = "https://candidate-site.example/uploads/52e4214570b5ce99a35a90f863279ea1.jpg",
                DisplayOrder = 1
            };

            // Marked as Added only; nothing is sent to the database until the save below.
            context.Set<Duty>().Add(duty);
            // The duty's own save stores it before the events are even checked, so the events step
            // cannot affect whether the duty is written.
            await context.SaveChangesAsync();
        }

        // Unlike the duty check, this looks for any event in the table, with no link to the
        // profile. A single existing event, whether seeded or created some other way, therefore
        // stops all twelve from being added, and a table that is later emptied gets the full set
        // again on the next run.
        var eventsExist = await context.Set<Event>().AnyAsync();

        // Only an empty Event table is filled; events are never merged in or topped up one at a
        // time.
        if (!eventsExist)
        {
            // Twelve events are built in memory, all published and six of them featured. Each has
            // a short description that either equals its Content or is the opening part of it.
            // Location is an empty string on some events and null on others, so code that reads
            // events meets both forms for an unset location. Each object calls DateTime.Now
            // separately, so their CreatedAt values can differ slightly, while each EventDate is a
            // fixed date at midnight.
            var events = new List<Event>
            {
                new()
                {
                    // Properties this initializer leaves out keep whatever default the Event class
                    // gives them; only the title, the two texts, the image address, the date, the
                    // location, the two flags and CreatedAt are set.
                    Title = "İstanbul İş Dünyası İçin Güçlerimizi Birleştiriyoruz",
                    ShortDescription = "İstanbul Ticaret Odası’nı (İTO) sahadan, ortak akılla ve güçlü bir vizyonla yönetme hedefimizde çok kıymetli bir adımı daha atmanın gururunu yaşıyoruz. ÖRNEK YAPI Yönetim Kurulu Başkanı Sayın Selim Korkmaz ile İTO vizyonumuz doğrultusunda güçlerimizi birleştirdik.",
                    Content = "İstanbul Ticaret Odası’nı (İTO) sahadan, ortak akılla ve güçlü bir vizyonla yönetme hedefimizde çok kıymetli bir adımı daha atmanın gururunu yaşıyoruz. ÖRNEK YAPI Yönetim Kurulu Başkanı Sayın Selim Korkmaz ile İTO vizyonumuz doğrultusunda güçlerimizi birleştirdik. Sektöründeki liderliği, üretimdeki tecrübesi ve iş dünyamıza kattığı değerle yakından tanıdığımız Sayın Korkmaz’ın bu yürüyüşte yanımızda olması, hedeflerimize olan inancımızı daha da perçinlemiştir.",
                    ImageUrl = "https://candidate-site.example/uploads/f2faf64d8682dfff268582dfcfd37ea2.png",
                    EventDate = new DateTime(2026, 9, 7),
                    Location = "",
                    IsFeatured = true,
                    IsPublished = true,
                    CreatedAt = DateTime.Now
                },
                new()
                {
                    Title = "Ortak Akıl ve Güçlü Vizyonla İTO İçin Omuz Omuzayız",
                    ShortDescription = "İstanbul Ticaret Odası'nı (İTO) daha şeffaf, katılımcı ve sahadan yönetilen bir yapıya kavuşturma gayemizde, gücümüze güç katan çok kıymetli bir adımı daha sizlerle paylaşmaktan mutluluk duyuyorum. Aydınlar Ocağı Genel Sekreteri Sayın Hakan Yücel ile İTO vizyonumuz doğrultusunda birlikte yol yürümeye karar verdik.",
                    Content = "İstanbul Ticaret Odası'nı (İTO) daha şeffaf, katılımcı ve sahadan yönetilen bir yapıya kavuşturma gayemizde, gücümüze güç katan çok kıymetli bir adımı daha sizlerle paylaşmaktan mutluluk duyuyorum. Aydınlar Ocağı Genel Sekreteri Sayın Hakan Yücel ile İTO vizyonumuz doğrultusunda birlikte yol yürümeye karar verdik.",
                    ImageUrl = "https://candidate-site.example/uploads/8cfddb4a47f78d0d9828b7ce0d97badb.png",
                    EventDate = new DateTime(2026, 9, 7),
                    Location = null,
                    IsFeatured = true,
                    IsPublished = true,
                    CreatedAt = DateTime.Now
                },
                new()
                {
                    Title = "İstanbul'un Geleceğini Sağlam Temeller Üzerine İnşa Ediyoruz",
                    ShortDescription = "Şehrimizin silüetine, altyapısına ve geleceğine yön veren İTO 29. Mimarlık ve Mühendislik Meslek Komitesi'nin kıymetli meclis üyeleriyle bir araya geldik. Gerçekleştirdiğimiz verimli istişareler sonucunda, İstanbul ticareti ve şehrimizin yarınları için ortak hedefler doğrultusunda birlikte yol yürümeye karar verdik.",
                    Content = "Şehrimizin silüetine, altyapısına ve geleceğine yön veren İTO 29. Mimarlık ve Mühendislik Meslek Komitesi'nin kıymetli meclis üyeleriyle bir araya geldik. Gerçekleştirdiğimiz verimli istişareler sonucunda, İstanbul ticareti ve şehrimizin yarınları için ortak hedefler doğrultusunda birlikte yol yürümeye karar verdik.",
                    ImageUrl = "https://candidate-site.example/uploads/6b19d93430e0b3dfe4df9c85fb07288b.png",
                    EventDate = new DateTime(2026, 9, 7),
                    Location = null,
                    IsFeatured = true,
                    IsPublished = true,
                    CreatedAt = DateTime.Now
                },
                new()
                {
                    Title = "İş dünyamızın kıymetli isimlerinden Sayın Murat Kaya bizimle birlikte!",
                    ShortDescription = "İTO’yu ortak akılla, şeffaf ve güçlü bir şekilde yönetmek için çıktığımız bu yolda gücümüze güç katan bu değerli birlikteliğin İstanbul’umuza ve tüm ticaret erbabımıza hayırlı uğurlu olmasını diliyorum. Omuz omuza, daha güçlü yarınlara!",
                    Content = "İTO’yu ortak akılla, şeffaf ve güçlü bir şekilde yönetmek için çıktığımız bu yolda gücümüze güç katan bu değerli birlikteliğin İstanbul’umuza ve tüm ticaret erbabımıza hayırlı uğurlu olmasını diliyorum. Omuz omuza, daha güçlü yarınlara!",
                    ImageUrl = "https://candidate-site.example/uploads/2a18f125b849a6f0a26bb415ede74896.png",
                    EventDate = new DateTime(2026, 9, 7),
                    Location = null,
                    IsFeatured = false,
                    IsPublished = true,
                    CreatedAt = DateTime.Now
                },
                new()
                {
                    Title = "Denizcilik Sektörümüzün Yarınları İçin Ortak Akılla İlerliyoruz",
                    ShortDescription = "İMEAK Deniz Ticaret Odası Ağustos ayı meclis toplantımızı, sektörümüze yön veren kıymetli meclis üyelerimiz ve denizcilik ailemizin değerli temsilcileriyle bir araya gelerek gerçekleştirdik.",
                    Content = "İMEAK Deniz Ticaret Odası Ağustos ayı meclis toplantımızı, sektörümüze yön veren kıymetli meclis üyelerimiz ve denizcilik ailemizin değerli temsilcileriyle bir araya gelerek gerçekleştirdik. Küresel deniz ticaretindeki son gelişmeler, navlun piyasalarındaki dalgalanmalar ve denizcilerimizin sahada karşılaştığı güncel meseleler üzerine oldukça verimli istişarelerde bulunduk.",
                    ImageUrl = "https://candidate-site.example/uploads/08e22afeab6e4932e60586d00660c17c.png",
                    EventDate = new DateTime(2026, 9, 7),
                    Location = "",
                    IsFeatured = false,
                    IsPublished = true,
                    CreatedAt = DateTime.Now
                },
                new()
                {
                    Title = "Ortak Akılla Daha Güçlü Bir İş Dünyası İnşa Ediyoruz",
                    ShortDescription = "İş dünyamızın saygın isimlerinden Sayın Emre Şahin ve kıymetli sektör temsilcilerimizle bir araya gelerek verimli bir istişare toplantısı gerçekleştirdik.",
                    Content = "İş dünyamızın saygın isimlerinden Sayın Emre Şahin ve kıymetli sektör temsilcilerimizle bir araya gelerek verimli bir istişare toplantısı gerçekleştirdik. Bizleri büyük bir nezaketle ağırlayan, fikirleriyle vizyonumuza değer katan Sayın Emre Şahin’e ve tüm değerli iş insanlarımıza misafirperverlikleri için teşekkür ediyorum.",
                    ImageUrl = "https://candidate-site.example/uploads/cf0d09c2307901706f2b8b2be296ad52.png",
                    EventDate = new DateTime(2026, 9, 7),
                    Location = "",
                    IsFeatured = false,
                    IsPublished = true,
                    CreatedAt = DateTime.Now
                },
                new()
                {
                    Title = "İstanbul’daki dericiler ve deri esnafları ile Zeytinburnu Ilgaz Kıyısın Köyü Vakfı’yla, İstanbul Ticaret Odası seçimleri üzerine bir araya geldik",
                    ShortDescription = "İstanbul’un köklü üretim hafızasının ve ihracat gücünün en önemli kalelerinden biri olan deri sektörümüzün değerli temsilcileri ve esnaflarıyla bir araya geldik.",
                    Content = "İstanbul’un köklü üretim hafızasının ve ihracat gücünün en önemli kalelerinden biri olan deri sektörümüzün değerli temsilcileri ve esnaflarıyla bir araya geldik.",
                    ImageUrl = "https://candidate-site.example/uploads/0ef5825b51f10754531a4daed6574ca3.png",
                    EventDate = new DateTime(2026, 9, 7),
                    Location = "",
                    IsFeatured = false,
                    IsPublished = true,
                    CreatedAt = DateTime.Now
                },
                new()
                {
                    Title = "Çankırı Boks Takımını Ağırladık!",
                    ShortDescription = "Çankırı Boks Takımı’nın pırıl pırıl gençlerini ve değerli hocalarını bugün ağırlamaktan büyük keyif aldık.",
                    Content = "Çankırı Boks Takımı’nın pırıl pırıl gençlerini ve değerli hocalarını bugün ağırlamaktan büyük keyif aldık.",
                    ImageUrl = "https://candidate-site.example/uploads/1c0f37e20d2632b14166e15719369f4d.png",
                    EventDate = new DateTime(2026, 9, 7),
                    Location = null,
                    IsFeatured = false,
                    IsPublished = true,
                    CreatedAt = DateTime.Now
                },
                new()
                {
                    Title = "Deniz Ticaret Odası’nın Ağustos ayı meclis toplantısı",
                    ShortDescription = "Denizcilik sektörünün gündemini değerlendirdiğimiz toplantıdan öne çıkan kareler.",
                    Content = "Denizcilik sektörünün gündemini değerlendirdiğimiz toplantıdan öne çıkan kareler.",
                    ImageUrl = "https://candidate-site.example/uploads/2faddcee56bbb24b2b1623b3b96d1616.jpg",
                    EventDate = new DateTime(2026, 8, 27),
                    Location = "",
                    IsFeatured = true,
                    IsPublished = true,
                    CreatedAt = DateTime.Now
                },
                new()
                {
                    Title = "Ziyaretime gelen Çankırı Boks Takımı ile...",
                    ShortDescription = "Ziyaretime gelen Çankırı Boks Takımı ile...",
                    Content = "Ziyaretime gelen Çankırı Boks Takımı ile...",
                    ImageUrl = "https://candidate-site.example/uploads/309ca6b660077c7796a7e0ae172b3ad3.jpg",
                    EventDate = new DateTime(2026, 7, 31),
                    Location = "",
                    IsFeatured = false,
                    IsPublished = true,
                    CreatedAt = DateTime.Now
                },
                new()
                {
                    Title = "Ali Demir İstanbul Ticaret Odası Meclisi'ne aday oldu",
                    ShortDescription = "Denizci ve sivil toplum gönüllüsü Kaptan Ali Demir, yaklaşık 800 bin üyesiyle Türkiye ekonomisinin en önemli aktörlerinden biri olan İTO'da başkanlık seçimleri için adaylığını açıkladı.",
                    Content = "Denizci ve sivil toplum gönüllüsü Kaptan Ali Demir, yaklaşık 800 bin üyesiyle Türkiye ekonomisinin en önemli aktörlerinden biri olan İTO'da başkanlık seçimleri için adaylığını açıkladı.",
                    ImageUrl = "https://candidate-site.example/uploads/bd9bd2594fafc0bdbc3290631657f896.jpg",
                    EventDate = new DateTime(2026, 7, 13),
                    Location = "",
                    IsFeatured = true,
                    IsPublished = true,
                    CreatedAt = DateTime.Now
                },
                new()
                {
                    Title = "KAPTAN ALİ DEMİR “İSTANBUL TİCARETİNDE DEĞİŞİM YOLCULUĞU BAŞLATMAK İÇİN İLK OFİSİNİ AÇTI",
                    ShortDescription = "22 Haziran 2026 Pazar günü, İstanbul Ticaret Odası seçim çalışmaları kapsamında Kaptan Ali Demir, Anadolu Yakası’ndaki yeni çalışma ofisini açtı.",
                    Content = "22 Haziran 2026 Pazar günü, İstanbul Ticaret Odası seçim çalışmaları kapsamında Kaptan Ali Demir, Anadolu Yakası’ndaki yeni çalışma ofisini açtı.",
                    ImageUrl = "https://candidate-site.example/uploads/3e7bafffdf7eab2534271b71119e428d.png",
                    EventDate = new DateTime(2026, 6, 22),
                    Location = "",
                    IsFeatured = true,
                    IsPublished = true,
                    CreatedAt = DateTime.Now
                }
            };
            // Etkinlikleri sisteme ekle
            await context.Set<Event>().AddRangeAsync(events);
            // All twelve events go to the database in this one save. On a relational provider, EF
            // Core runs a single SaveChangesAsync inside a transaction by default, so a failure
            // leaves none of them stored and the next run tries the whole set again.
            await context.SaveChangesAsync();
        }
    }
}
