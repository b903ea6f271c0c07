/*
 * Fills the shared case-study dictionary with the Romanian-keyed set of entries, as one part of
 * the partial repository class. A single private method builds every entry inline with object and
 * collection initializers and stores the whole list under the key "ro" in one Add call. Each entry
 * gets three constructor values: an identifier string, a display title and an industry category.
 * The initializer then sets three text sections, a video identifier and, for some entries, a list
 * of image names. Nothing is read or computed here, so the method is pure data setup.
 */
using System.Collections.Generic;

namespace Fenvovex.ROC.Mobile
{
	public partial class CaseStudyRepository : ICaseStudyRepository
	{
		/// <summary>
		/// Writes one key into _caseStudiesDictionary and returns nothing. It adds without first
		/// checking whether "ro" is already present, so whatever calls it decides when and how
		/// often it runs. The list holds sixteen entries. Four of them (the world cup,
		/// commonwealth, hydro and gold mine entries) set CarouselImages. The other twelve never
		/// assign that property, so it keeps the value the CaseStudy type gives it. The Situation,
		/// Solution and ReasonChosen properties are assigned on every entry, even when the text is
		/// empty.
		/// </summary>
		private void PopulateDictionaryRomanian()
		{
			// A collection initializer calls the list's Add once per entry in the order written,
			// so entry index matches source order. Code that reads by position sees the world cup
			// entry first and the gold mine entry last. The first constructor argument is a
			// "CaseStudy_" prefixed identifier, and each one here is distinct. The category
			// argument reuses one enum value across several entries; for example, Events appears
			// on four entries and Mining on three. Grouping by category therefore yields several
			// items for those values. Two entries share the same YouTubeID string, and one entry
			// has an empty YouTubeID.
			_caseStudiesDictionary.Add("ro", new List<CaseStudy>
			{
				new CaseStudy(
					"CaseStudy_WorldCup"
				, "Furnizor Oficial Putere temporară a FIFA 2014 Cupa Mondială"
				, CaseStudy.IndustryType.Events) {
					// Each text section is a verbatim string, so the blank lines inside it become
					// real line-break characters in the value rather than escapes. Those
					// characters match the source file's own line endings. Inside these literals a
					// doubled quote ("") yields one quote character, as in the quoted client
					// remarks. The Government entry's ReasonChosen is the one place that joins two
					// verbatim parts with a regular "\r\r" literal. That gives two carriage
					// returns between the paragraphs, not the source file's line ending. Several
					// entries assign an empty verbatim string to one or more sections instead of
					// leaving them unset.
					Situation =
						@"Organizatorii din 2014 FIFA World Cup ™ au nevoie de soluții de putere și temporară a temperaturii de control (TC) pentru a sprijini nevoile exigente ale acestui eveniment la nivel mondial, care atrage publicul de miliarde și este susținută de cifre similare în dolari de sponsorizare. Cu atât de mult în joc, organizatorii au fost cauta furnizori cu o capacitate dovedită de a lucra pe structuri complexe, care necesită ample de pre-planificare, ca o mare parte din aceasta includea a construi 12 stadioane noi state-of-the-art.

Having a lucrat cu succes la patru turnee anterioare Cupei Mondiale FIFA ™, Fenvovex a fost ales pentru a oferi atât puterea temporară și soluții TC în urma unui proces de licitație dur. În timp ce cele mai bune echipamente de pe piață este critică, aceasta trebuie să fie însoțită de o experiență solidă, o abilitate de a oferi sfaturi cu privire la proiecte complexe și flexibilitate luând în considerare modificările regulate care ar putea apărea în timpul etapelor de planificare a oricărui eveniment global.

Fenvovex a fost unic in a fi capabil de a oferi perspective de neegalat in timpul fazelor de planificare lungi, precum și un palmares de livrare de servicii impecabile.

Aplicația de client necesare soluții pentru diferite părți ale turneului. Acestea au inclus putere și TC pentru Centrul Internațional al Audiovizualului (IBC), puterea de la fiecare dintre cele 12 stadioane și puterea de back-up la rețeaua națională.

Fenvovex au început să planifice cu organizatorii bine înainte de jocuri, lucrând îndeaproape cu ei în consultare pentru a asigura livrarea optimă a echipamentelor și soluții. Fenvovex a fost bine echipate pentru a aborda provocările logistice asociate cu stadioane situate în diferite și, adesea, la distanță de locații din Brazilia datorită prezenței noastre extinse în peste 14 de locații.",
					Solution =
						@"Au existat o serie de cerințe pe care Fenvovex soluții destinate. Acestea au inclus: soluții

Power pentru fiecare dintre cele 12 stadioane 

soluții Power și TC la IBC situat în Rio de Janeiro Rio Centro, cel mai mare centru de expoziții din America Latină

Domestic soluție de putere de back-up pentru. utilitatea nationala Braziliei de a asigura o putere neîntreruptă la IBC

Fenvovex furnizate soluții de putere pentru fiecare dintre stadioanele turneului, sprijinind atât lor intermediare compuse de difuzare set-up-uri precum și furnizarea de energie pentru fiecare dintre ecrane cu LED-uri stadioane. Cu suport tehnic 24/7 și cele mai noi echipamente de monitorizare la distanta, clientul a fost asigurat o livrare gratuită problemă de serviciu

International Broadcast Centre: Cu miliarde de telespectatori din întreaga lume și pentru sponsorizare și difuzare oferte de importante în joc, organizatorii astfel de evenimente sportive importante nu își pot permite să suporte consecințele unei pene de curent neașteptate, motiv pentru alegerea furnizorului de energie temporară din dreapta este atât de critică. Fenvovex oferit 6 MW pentru a sprijini nevoile de energie ale IBC-ului care a fost creat peste ți faci pavilioane și etalonat pe o suprafata de 40.000 de metri pătrați.

În plus față de putere, au fost necesare soluții TC pentru a asigura o performanță de calitate a căldurii echipamentelor de difuzare sensibilă, care a lăsat fără un mecanism de control al climei, se poate ajunge la temperaturi de 60°C, ceea ce pune în pericol în mod semnificativ calitatea de difuzare.

Fenvovex înființat 2 MW de răcire, pentru a menține echipamente la temperatura de 22°C, pragul pentru a asigura o performanță optimă.

Back-up la putere internă: ca parte a unui plan de urgență, cu condiția Fenvovex 4 MW de putere de back-up la companii naționale de utilități din Brazilia ca o modalitate de a asigura curent continuu la IBC, în cazul unei pene de curent. Clientul a fost convins că Fenvovex a avut o vastă experiență în pregătirea pentru neașteptate, și așa au fost încredințate experților de închiriere cu această nevoie critică.",
					ReasonChosen =
						@"Pentru evenimente majore, cum ar fi FIFA World Cup ™, experiența cuplat cu o pistă record solide sunt esențiale atunci când aleg furnizorii de servicii critice, cum ar fi controlul puterii și a temperaturii. Fenvovex are un palmares larg și dovedit pentru furnizarea de soluții la unele dintre evenimente sportive cele mai reprezentative din lume, inclusiv nouă Jocurile Olimpice (de vară și ediții de iarnă), patru Cupe Mondiale anterioare și un număr de Formula Unu rase.

importante Fenvovex are securizată repeta de afaceri semnificative în acest sector este o dovada livrarea lor excelente de soluții și înregistrări impecabile de succes. În ceea ce privește experiența în proiectarea de soluții pentru proiecte complexe, cum ar fi evenimente majore, Fenvovex este al doilea nici unul.

Fenvovex a funcționat timp de peste 50 de ani, si ca o companie cu adevărat globală, se mândrește cu prezența peste 211 de locații din întreaga lume. Cu 14 de locații din Brazilia în monoterapie, Fenvovex a fost în măsură să ofere standarde internaționale de servicii de calitate în timp ce atingând într-o înțelegere foarte profundă a nevoilor locale, oferind clientului cu fuziune perfecta a expertizei globale și locale.",
					YouTubeID = "iQ_JipzbdZ4",
					CarouselImages = new List<string>
					{
						"world_cup_carousel1",
						"world_cup_carousel2",
						"world_cup_carousel3",
					}
				},
				new CaseStudy(
					"CaseStudy_Commonwealth"
				, "Jocurile Commonwealth-ului Glasgow 2014"
				, CaseStudy.IndustryType.Events) {
						Situation =
						@"Glasgow 2014 Ltd., Comitetul local de organizare (LOC) pentru XX Jocurile Commonwealth-ului (CWG), a început pregătirea mai mult de șase ani în avans. Cu 71 de națiuni și teritorii reprezentate prin 6.500 de sportivi care concurează și un așteptat combinat audiență la nivel mondial de 1,5 miliarde de euro, Jocurile au promis să pună Glasgow pe scena globală a evenimentelor sportive mega.

Planning incluse proiecte de construcții ample și renovări majore stadioane, asigurând comunitatea locală va beneficia de găzduirea Jocurilor pentru anii următori. În timp ce infrastructura a fost pentru a sprijini serviciile critice, cum ar fi controlul puterii și a temperaturii pe termen lung, cererile suplimentare create de Jocurile cerute de sprijinul unui furnizor de soluții temporare de încredere.

Există au fost trei contracte separate pentru licitație publică , la care Fenvovex a fost invitat la.

Contract de la LOC pentru controlul puterii și temperatură (TC) pentru CWG 23 de locuri

Contract de la LOC pentru putere și TC pentru 

 Internațional Centrul nBroadcast (IBC) și gazdă radiodifuzor SVGTV 

Contract de la Glasgow Consiliul Local pentru un eveniment halo care necesită putere pentru 'Glasgow Green live'

Aplicația premii de contracte au fost anunțate în octombrie 2013, după procesele de deliberare de patru luni.

 acordurile semnate în decembrie, Fenvovex, care au avut succes în câștigarea de toate cele trei proiecte, a început să lucreze cu clientul șase luni înainte de eveniment.

În cuvintele clientului ... ""am lucrat cu Fenvovex pe o serie de evenimente sportive de profil înalt. Toate aceste proiecte au fost foarte diferite, cu diferite țări și echipe diferite, dar Fenvovex oferit întotdeauna servicii de WorldClass. Atunci când livrarea unor astfel de proiecte de profil înalt, având Fenvovex pe partea ta oferă un nivel de încredere ridicat "". Marin Popa Șef de suprapunere, Glasgow 2014 Ltd.",
						Solution =
						@"Cu doar șase luni pentru a pregăti după încheierea contractului a fost finalizat, viteza a fost de esenta, iar clientul a contat pe o vastă experiență de a oferi soluții fiabile pentru mega evenimente din întreaga lume, precum și capacitatea lor de a configura rapid și se potrivește perfect Fenvovex.

Versiunea livrarea cu succes a puterii temporare și soluții TC se bazează foarte mult pe stabilirea de canale de comunicare cu experții potriviți de timpuriu, asigurând toate elementele esențiale, cum ar fi securitatea, instalații sanitare, de catering și de radiodifuziune sunt toate luate în în faza de proiectare timpurie.

Fenvovex tras împreună o echipă de 180, inclusiv ingineri de proiectare, tehnicieni electrice și manageri de locul de desfășurare pentru a proiecta și executa soluții temporare.",
						ReasonChosen =
						@"Fenvovex este bine cunoscut în industrie ca un furnizor expert de soluții temporare pentru unele dintre evenimente sportive cele mai reprezentative din lume.

Having a câștigat o reputație pentru furnizarea de servicii excelente pentru evenimente, cum ar fi Jocurile Olimpice, FIFA World Cup ™ și Ryder Cup la numele dar câteva, Fenvovex a fost adjudecate în urma unui proces de licitație publică să fie cel mai bine poziționate pentru a gestiona puterea destul de complexă și de cerințele TC.

Având un interval de timp foarte scurt pentru a configura, clientul necesar să se bazeze pe furnizorii care au un dovedit capacitatea de a executa munci rapid și în condiții de siguranță, astfel încât un palmares impecabil a fost cheia. Având echipa potrivită a fost un alt factor decisiv. Fenvovex a fost capabil de a pune împreună o echipă de 180 de rapid, desen de experți locali și la nivel internațional, cu o experiență vastă industrie, să nu mai vorbim de valoarea suplimentară de a fi în măsură să beneficieze de centrul bazat local 22 de milioane de £ companiei de închiriere de fabricație, în cazul în care o mare parte din inovare Fenvovex provine din.

Fenvovex este, de asemenea, bine cunoscut pentru a merge extra mile. Timp, timp după care le-au demonstrat capacitatea lor de a găsi soluții, indiferent de provocare. Ca un exemplu, pentru Jocurile Londra 2012 Jocurile Olimpice, a fost nevoie primară de energie pentru o locație care a avut disponibilitatea de spațiu limitat precum și ca fiind obligat prin reglementări stricte de poluare fonică.

Pentru abordează problemele spațiale și să se asigure că clientul a rămas conforme, Fenvovex înființat un pachet de putere de 12 MW, pe două barje pe râul Lea, adiacente la stadion. 
 capacitatea de a livra dincolo de norma a fost important pentru client 
Aceastã care au anticipat provocări luând în considerare termenele reduse furnizorii erau ținuți. Adevărat, pentru a forma, Fenvovex s-au dovedit valoarea lor atunci când clientul a identificat necesitatea de a alimenta reflectorul pentru Finnieston Crane, un punct de reper local major, cu o zi înainte de ceremonia de deschidere.

Fenvovex au fost chemați pentru a oferi o soluție și în termen de opt ore, reflectoarele aveau puterea necesară pentru a fi pornit.",
					YouTubeID = "dJPmKxoEBiI",
					CarouselImages = new List<string>
					{
						"commonwealth_carousel1",
						"commonwealth_carousel2",
						"commonwealth_carousel3",
					}
				},
				new CaseStudy(
					"CaseStudy_Peru"
				, "Soluții de putere mare altitudine din Peru - 30 MW"
				, CaseStudy.IndustryType.Utility_Power_Generation) {
						Situation =
						@"Situat sus în versantul estic al Anzilor, este așezat vechea capitala incasa Cusco din Peru. Cu o populație de peste 435.000 de persoane orașul enumerate UNESCO este situat 3.400 m deasupra nivelului mării.

Interconnection lucrare a fost necesară între centrala Machu Picchu si centrala hidroelectrică de Santa Teresa. Pentru ao finaliza, generarea de energie electrică de la centrala Machu Picchu este necesar să fie suspendat timp de aproximativ 45 de zile. Această întrerupere a operațiunilor de ar restricționa furnizarea de energie pentru consumatorii locali.

Pentru de aprovizionare menține și de a evita riscul de rationalizare a energiei subite în orașul Cusco, guvernul Peru a autorizat companiile energetice să angajeze sisteme temporare de alimentare de la Fenvovex. Cerința a fost pentru două instalații separate: unul de 20 MW și unul de 10 MW.",
						Solution =
						@"Proiectul a oferit mai multe provocări-cheie.

Equipment necesare pentru a fi mobilizate într-un interval scurt de timp. Echipa noastră logistică provin echipamentele din butucul Panama, asigurand livrarea rapida.

Pentru site-ul care necesită 20 MW, Fenvovex utilizate 25 de generatoare de motor diesel, cinci 6,3 transformatoare MVA si sase rezervoare de combustibil de 20.000 L. Pentru soluția de 10 MW generație, era necesar să se utilizeze 15 generatoare de motor diesel, trei 6,3 transformatoare MVA si trei 20.000 tancuri L de combustibil. 

 kit de Aplicația a fost transportat pe mare la portul Callao și transportate pe uscat peste 1105 km prin teren dificil. Caracterul compact al celor 20 de containere ft (carcasa generatorului) a însemnat o mai mare manevrabilitate și accesul în regiune. Ulterior, echipamentul a fost livrat pe site-ul în doar 5 zile.

Aplicația mare altitudine a locației echipamentului necesar în măsură să efectueze și să suporte cele mai grele condiții. În mod tipic, un motor cu piston ar factor într-un declasați la ieșire la 10% pentru fiecare 1000 m. Prin designul inovator și calitatea de fabricație, Fenvovex a reușit să livreze proiectele cu doar o declasare de 10% pentru ambele site-uri de ansamblu - toate la 3,400 m altitudine. Acest lucru tradus în mod direct în economii semnificative pentru client

Fenvovex a fost, de asemenea, responsabil pentru alte aspecte ale proiectului, inclusiv suport, consultanță și informare pentru pregătirea evaluării impactului asupra Proiectului de mediu, precum și asigurarea permiselor de generare.",
						ReasonChosen =
						@"Fenvovex a fost atribuit contractul în urma unui proces de licitație publică. Decizia sa bazat pe reputația ca lider de talie mondială în furnizarea de soluții de putere temporare, fiabilitatea dovedită a echipamentelor sale și punerea în aplicare rapidă, care garantează un flux constant de energie. Acest lucru a fost deosebit de important, deoarece a permis clientului pentru a evita întreruperile de sau niveluri scăzute de aprovizionare.

 capacitatea Fenvovex de a dezvolta soluții flexibile pentru condiții dificile de operare a fost un alt factor-cheie în decizia de selecție. Fenvovex furnizat, de asemenea, o echipă de ingineri cu înaltă calificare, care au fost disponibile 24/7 pe site-ul pentru a furniza expertiza lor pe tot parcursul proiectului.",
					YouTubeID = "-ytGIyNImVs",
				},
				new CaseStudy(
					"CaseStudy_Panama"
				, "Depășirea penuria de energie în Panama - 104 MW"
				, CaseStudy.IndustryType.Utility_Power_Generation) {
						Situation =
						@"În 2013, Panama a cunoscut o lipsă semnificativă de energie. Acest lucru sa datorat în primul rând la normal nivelul de apă din lacurile de acumulare (rezultatul precipitațiilor reduse neașteptate) alimentarea centralelor hidroelectrice Bayano și Fortuna. Situația a fost agravată de nereguli temporare pe piața de energie electrică, întârzieri în construcția unei linii de transport coloana vertebrală și o creștere susținută a cererii de energie electrică legată de creșterea activității economice.

Pentru a preveni repetarea în 2014, companiile de stat și de distribuție a energiei electrice Panama a avut să dezvolte o strategie eficientă de putere intermediară. Secretarul de Energie din Panama a emis o rezoluție publică conducerea multor entități guvernamentale și autorități de a colabora la un plan de urgență și pentru a asigura o sursă rapidă, fiabilă și rentabilă intermediară de putere.",
						Solution =
						@"După ce a fost numit cu succes prin intermediul procesului de licitație publică, soluția Fenvovex a fost de a oferi o 80 MW soluție de putere intermediară la cheie pentru regiunea Cerro Azul.

due naturii complexe și domeniul de aplicare al proiectului, Fenvovex gestionat toate aspectele, inclusiv site-ul selecție și pregătire, un studiu de impact asupra mediului, licența de generare, studii electrice, autorizatii, lucrari civile, instalarea echipamentelor, managementul combustibilului și managementul comercial al proiectului pe piata electrica panamez.

Aplicația soluție a fost compusă din 84 de generatoare, 21 transformatoare, 26 rezervoare de combustibil și două transformatoare de 230 kV, toate provenind de la hub-ul nostru din Panama.

Fenvovex instalat această soluție de putere temporară multi-megawați, în conformitate cu 70 de zile și a furnizat cu succes a sistemului electric panamez pe tot parcursul sezonului uscat, chiar și atunci când o închidere neașteptată a afectat una dintre cele mai mari centrale electrice de termoficare economie națională.

Working cu Panama companiile de utilități naționale, specialiștii Fenvovex cu condiția ca soluția de alimentare temporară care garantează o tranziție lină înapoi la normalitate.",
						ReasonChosen =
						@"Fenvovex a fost selectat pentru experiența sa în furnizarea de putere cu mai multe mega-watt într-un interval de timp scurt. Cunoștințele noastre aprofundate și reputație de încredere în lucrul cu părțile interesate cheie pentru a oferi soluții energetice la cheie temporare fiabile și rentabile a fost un alt factor critic.

 tehnicieni Fenvovex și specialiști în inginerie, care operează de la hub-ul companiei din Panama, a proiectat un soluție adaptată și instalate și exploatate instalația pentru a susține sistemul de electricitate al țării pe tot parcursul sezonului uscat. 

 tehnicieni Fenvovex și specialiști în inginerie, care operează de la hub-ul companiei din Panama, a proiectat o soluție adaptată și instalat și operat de plante pentru a sprijini a țării sistem de energie electrică pe tot parcursul sezonului uscat. implementare Aplicația a proiectului de 80 MW a fost atât de mult succes, Fenvovex au fost acordate încă 24 MW, aducând întregul proiect la 104 MW de putere.",
					YouTubeID = "mRzWjv2OSGA",
				},
				new CaseStudy(
					"CaseStudy_ARM"
				, "Fenvovex de monitorizare la distanță"
				, CaseStudy.IndustryType.All_Industries) {
						Situation =
						@"Rezolva problemele, împiedicându-le să se întâmple

Aplicația pas următor în evoluția serviciilor de echipamente de diagnosticare Fenvovex, Fenvovex de monitorizare la distanta (ARM) îmbunătățește timpul de funcționare și ajută clienții noștri să păstreze operațiile care rulează la eficiență maximă.",
						Solution =
						@"",
						ReasonChosen =
						@"Belangrijkste voordelen:

• maximaliseren uptime

• Get onmiddellijke reactie / hulp van Fenvovex specialisten

•Proactieve bewaking helpt om risico's te minimaliseren en problemen op te lossen voordat incidenten zich voordoen

• Technici aankomt bereid om onmiddellijk op te lossen... het probleem is.

• Verhoog de productiviteit van de machine

• operationele efficiëntie te verbeteren

• Hiermee kunnen onze klanten te richten op kritische operaties

•Beschikbaar op Fenvovex generatoren en compressoren in Noord-Amerika, de ARM oplossing zendt real-time gegevens van apparatuur, waardoor Fenvovex te anticiperen, diagnosticeren en problemen sneller op te lossen en met een grotere accuracy- en proactief het hoofd af potentiële problemen

• Narm bevat een functie die uniek is voor Fenvovex:. Remote Operations Center. Bemand met een hooggeschoolde technische team, de Remote Operations Center is verantwoordelijk voor het toezicht op ARM-eenheden en de coördinatie van reacties op meldingen.

• De uitgerust actief zendt vitale informatie via een modem aan de diagnostische software in het Remote Operations Center.

• terwijl de ARM-apparatuur is op de site van een klant, Fenvovex is in staat om direct operaties en belastingen, onderhoud, bedrijfsuren, waarschuwings- en mislukking alarmen, brandstof niveaus en GPS-locatie te bewaken.

 ARM geeft aan wanneer de apparatuur buiten bepaalde parameters . Deze waarschuwingen in te schakelen technische experts Fenvovex om te reageren voordat er problemen optreden, of snel kunnen worden ingezet hun middelen om het probleem ter plaatse op te lossen.",
					YouTubeID = "T0tZ9qN4b0U",
				},
				new CaseStudy(
					"CaseStudy_Mining"
				, "Soluții Fenvovex pentru industria minieră"
				, CaseStudy.IndustryType.Mining) {
						Situation =
						@"",
						Solution =
						@"Conta pe Fenvovex la putere a mea la ... fiecare etapă a vieții unei mine a lui.

Selecting un termen lung partener cu reputație de putere, care poate asigura mina ta este mereu în fiecare etapă este la fel de importantă ca având economia corectă, de mediu considerații și calendarul de piață. Cu o experiență de 50 de ani de neegalat inginerie în proiectarea, fabricarea, operarea și întreținerea celei mai mari construite special pentru flota de închiriere generator de lumi, sfatul nostru de experți și soluții adaptate la reducerea riscurilor și a insufla încredere investitorilor. 

Având Fenvovex vă minimiza cheltuielile de capital în timp ce optimizarea ta operațiuni și cheltuieli operaționale. Pentru mai multe mine de acest lucru îmbunătățește fluxul de numerar și de fezabilitate în ansamblu a mea.

Rent puterea ta și ... Se taie cheltuielile de capital

Access la o sursă de alimentare fiabilă este esențială pentru funcționarea oricărui mina lui. Puterea este, de asemenea, o analiză financiară majoră. Securizarea finanțarea necesară pentru dezvoltarea unui nou activ minier este o provocare importantă, în special în zone geografice îndepărtate și provocatoare.

După putere grilă nu este disponibilă, investiții în infrastructura de generare de energie este cu siguranță o opțiune. Dar, acest lucru necesită cheltuieli semnificative de capital. Cu toate acestea, companiile care aleg puterea de închiriere nu se confruntă cu această povară. Costurile de energie se încadrează cheltuielile de funcționare și pot fi tratate ca o deasupra capului lunar transparent. Rezultatul? Costul per tonă în producția timpurie reduce, rentabilitatea vine mai devreme și încrederea investitorilor crește. Producția proiectată 

A a mea este niciodată sigur. creșteri ale producției pentru a se potrivi în creștere a cererii și creșterea prețurilor materiilor prime, sau în cazul în care organismul de minereu se dovedește a fi mai bogată decât cea indicată. Fenvovex putere de inchiriere este modular si scalabil. Ca o mina se extinde, este ușor de adăugat putere suplimentară. Deoarece operațiunile miniere sunt scalate înapoi, excesul de putere poate fi rapid off-angajat.

cumpărare Whether sau putere de închiriere, are nevoie de putere a minei sunt întotdeauna aceleași. Dar problemele financiare sunt complet diferite. Opțiunea de închiriere se potrivește de putere la nevoile în schimbare ale ciclului de viață al minei. Fenvovex vă permite să reducă la minimum cheltuielile de capital și de a optimiza cheltuielile operaționale. putere de închiriere Fenvovex este o oportunitate de aur pentru a îmbunătăți fluxul de numerar și de fezabilitate a mea.

Aplicația cele mai înalte standarde de calitate ..., sănătate, siguranță și mediu

Fenvovex recunoaște că sănătatea și securitatea la locul de muncă sunt aspecte critice pentru clienții săi miniere la nivel mondial. De aceea, am să adere la cele mai înalte standarde din întreaga lume. 

 clienții our pot fi siguri că Fenvovex asigură fiecare dintre 4.500 de angajați săi este preocupat în mod activ cu privire la siguranța. instruire extensivă în calitate, sănătate, securitate și mediu (QHSE) este obligatorie pentru fiecare membru al personalului. Acest lucru este susținut de proceduri și protocoale pentru site-urile de proiect, depozite, centre logistice si de birouri corporate.

Ne că putem servi clienții noștri cele mai bune prin livrarea de nivelul ridicat de siguranță și de bunăstare operațiunile lor miniere impun. 
",
						ReasonChosen =
						@"",
					YouTubeID = "iA1qmHqM6hk",
				},
				new CaseStudy(
					"CaseStudy_Events"
				, "Soluții pentru industria Fenvovex evenimente"
				, CaseStudy.IndustryType.Events) {
						Situation =
						@"",
						Solution =
						@"Fenvovex este lider mondial în închirierea de sisteme temporare de generare a energiei electrice și de control al temperaturii și un partener de încredere pentru industria serviciilor de evenimente. Evenimente majore au fost o parte cheie a operațiunilor Fenvovex pentru mai mult de 25 de ani
 servicii de închiriere \ Nour includ:.

 • 	A gamă completă de echipamente construite la comandă, inclusiv generatoarele silențioase pentru evenimente în cazul în care zgomotul trebuie să fie reduse la minimum

 • sisteme de evaluare și de distribuție 	Power 
	- Pregătirea, testarea, mobilizare si transport - instalare si punere in functiune 
	- Operarea și întreținerea 
	- de dezafectare și demobilizării 

 putere Providing și temperatură de control pentru evenimente majore necesită o organizare atentă, aptitudini tehnice deosebite și o mare flotă echipamente, fiabile, care pot fi adaptate la toate tipurile de operațiuni. La Fenvovex, succesul evenimentului dumneavoastra este prioritatea noastra.

Customers rândul său, la noi pentru cerințele lor de putere și de control al temperaturii temporare, deoarece ei știu că echipa Fenvovex va face tot ce este necesar pentru a asigura succesul și bunei funcționări a evenimentelor lor . 

 evenimente Major poate fi o provocare și aveți doar o singură șansă de a le obține dreapta. Cu Fenvovex, clienții noștri știu că sistemele lor de control al puterii și temperatură vor lucra oricând și oriunde este nevoie și că experții noștri vor fi acolo pentru a ajuta la fiecare pas.

Există trei motive principale pentru a alege Fenvovex:.

 • 	WE clienții de ajutor pentru a evalua nevoile lor, apoi de design, inginer și să pună în aplicare soluția temporară, care este cel mai potrivit pentru cerințele și bugetul lor

 • 	WE înțelege activitatea de evenimente. Fiecare membru al echipei noastre la nivel mondial este extrem de experimentat are cunoștințe profunde de o anumită parte a industriei.

 • 	WE dezvolta combinatii eficiente ale echipamentelor noastre de închiriere pentru a oferi soluții integrate de putere care satisfac nevoile unice ale fiecărui eveniment și au un accent asupra siguranței, eficienței costurilor și a protecției mediului.

Unrivalled experiență în industria

Aplicația Fenvovex echipa de evenimente pot apela la ani de experiență în evenimente de profil înalt, inclusiv sportul, film, televiziune, spectacole de turism, concerte și de profil înalt evenimente corporate, politice și sociale. În sport, de exemplu, ne-am oferit distribuit servicii de putere și de control al temperaturii pentru fiecare Jocurile Olimpice din 1988.

People te poți baza pe

At Fenvovex, ne mandrim cu o abordare flexibilă și că se poate face atitudine . Atunci când suntem implicați, organizatorii evenimentului știu că pot conta pe sprijinul echipei noastre locale si expertiza de la 211 centrele noastre de servicii din întreaga lume. Capacitatea noastra de a anticipa și de a face față problemelor potențiale înseamnă că clienții noștri se bucură de cele mai înalte standarde de servicii și pace sufletească deplină.

Aplicația dreptul de echipamente

Ne de proiectare și de a construi toate Fenvovex inchirieri utilaje in-house ale noastre ISO 9001 facilități de producție acreditate din Marea Britanie. Achiziționăm echipamente si accesorii pentru filiala de la furnizori autorizați și auditate. Generatoare noastre, unități de control al temperaturii și plug-and-play sisteme electrice de distribuție s-au dovedit fiabilitatea lor, în unele dintre cele mai solicitante medii din lume. 

 aptitudini Global, standardele globale

Ne oferă un amestec unic de expertiză globală și prezență locală pe care nici o alta companie de servicii de eveniment se poate potrivi. Un factor important în succesul nostru este determinarea noastră de a pune în aplicare aceleași standarde înalte în toate operațiunile noastre. Noi folosim aceleași tipuri de echipamente în fiecare țară, contribuind astfel la reducerea incertitudinii pe care clienții se confruntă atunci când organizarea de evenimente de pe piețele emergente, cum ar fi jocurile la festivalurile locale, producții de film, inaugurări prezidențiale și Rusia, India și Brazilia.

din olimpic concerte în turnee, portofoliul nostru de proiecte finalizate cu succes vorbește de la sine, oferindu-vă încrederea că vine din experiența noastră. 
",
						ReasonChosen =
						@"",
					YouTubeID = "dJPmKxoEBiI",
				},
				new CaseStudy(
					"CaseStudy_PoweringEvents"
				, "Evenimente Powering de clasă mondială"
				, CaseStudy.IndustryType.Events) {
						Situation =
						@"",
						Solution =
						@"Fenvovex Event Services oferă soluții de închiriere de putere de lider de piață și de control al temperaturii cu un design, echipamente și personal suport specializat pentru clienții de divertisment și industrie eveniment în jurul valorii de jocuri din lume. 

din olimpic la festivalurile locale, producții de film, inaugurări prezidențiale și concerte în turnee, portofoliul nostru de proiecte finalizate cu succes vorbește de la sine, oferindu-vă încrederea că vine din experiența noastră

 • Filme & televiziune -. de la alimentarea efecte speciale și de iluminat pentru furnizarea de cerințele de răcire și încălzire, Fenvovex joacă un rol vital în producția de film .

 • Sport - putere Fenvovex ajută pasionații de sport viziona transmisiunea în direct continuă evenimentele lor sportive preferate la televizor sau la fata locului

 • Touring & concerte -. Fenvovex ofera industria de divertisment o putere neîntreruptibilă și pachetul de răcire în culise pentru un impact maxim pe scena

 • Corporate, evenimente politice si sociale -. Fenvovex joacă un rol principal in culise - fie că este vorba de nunti de profil înalt, spectacole de moda sau lansari de produse.",
						ReasonChosen =
						@"",
					YouTubeID = "yAYl0kWy7KI",
				},
				new CaseStudy(
					"CaseStudy_NaturalGas"
				, "Soluția a gazelor naturale"
				, CaseStudy.IndustryType.Oil_And_Gas) {
						Situation =
						@"OMV Zalrifen este cel mai mare grup de petrol si gaze din sud-estul Europei, cu activități de explorare și producție, gaze și energie, precum și rafinare și marketing. Grupul și-a consolidat poziția pe piața petrolieră din sud-estul Europei ca urmare a unui proces de modernizare și creștere a eficienței de anvergură, cu investiții de 10 miliarde de euro în ultimii nouă ani.

Timp procesul de extracție de petrol, gaz petrolier asociat De asemenea, este obținut. Una dintre opțiuni este de a utiliza de înaltă eficiență motoarelor cu piston cu gaz din câmpurile petroliere din România și să facă uz de gazul asociat avut ca rezultat, în vederea îmbunătățirii amprentei ecologice a companiei prin minimizarea emisiilor de gaze cu efect de seră și o mai bună exploatare a surselor de energie disponibile. Proiectul se contribuie la asigurarea producției de petrol într-un mediu matur-domeniu și pentru a reduce costurile de exploatare.

 site-ul Vața, în cadrul județului Argeș, a fost unul dintre aceste câmpuri petroliere.",
						Solution =
						@"În scopul de a utiliza energia gazelor asociate la site-ul Vața și de a obține energie electrică, în loc să instaleze noi facilități pentru tratarea gazelor și de transport, abordarea selectată a fost de a face uz de un derapaj de tratare a gazelor pentru a ajuta la putere a Fenvovex 1375 kVA QSK motoare Cummins alimenta puterea a rezultat în rețeaua electrică națională.

Fenvovex a oferit acest tip de soluție la cheie, asumându-și responsabilitatea pentru permisiuni, de construcție, de punere în aplicare a gazelor și a conexiunilor electrice, de inginerie, de operare, și menținerea acestor facilități pe termen lung. soluţie

Aplicația au inclus monitorizarea SCADA a echipamentelor, gaze și producția de producție de energie electrică, precum și de exploatare și efectuarea operațiilor de întreținere de înaltă calitate pe echipament. Toate acestea s-a realizat în timp ce aderă la cele mai înalte standarde QHSE în domeniu.",
						ReasonChosen =
						@"Fenvovex a ajutat OMV Zalrifen să utilizeze resursele naturale extrase în cele mai bune condiții, rezolvarea nevoilor lor într-un mod rapid și profesional

our flexibilitate, combinate cu serviciile noastre excepționale și capacitatea de a menține puterea de a site-ului în condiții extreme (variind de la. -20°C până la +40°C), în locații la distanță, de asemenea, a contribuit la realizarea cu succes a acestui proiect.

Ne au fost îndeplinite modul în care Fenvovex îndeplinite sarcinile asociate fiecărei etape a proiectului. Fenvovex a arătat profesionalism și ne vom uita cu siguranță, să colaboreze cu ei din nou în proiecte viitoare, precum și le recomanda filialele noastre.",
					YouTubeID = "fv72JSadFTg",
				},
				new CaseStudy(
					"CaseStudy_GoldMine"
				, "centrală electrică GNL turn-cheie pentru mina de aur"
				, CaseStudy.IndustryType.Mining) {
						Situation =
						@"Timp de mulți ani, o Statele Unite ale Americii mina de aur a fost alimenta suprafața sa și operațiile subterane folosind generatoarele de curent electric diesel (două 2 MW generatoare de funcționare în paralel). 

minei situate în jurul valorii de terenuri native, extinderea infrastructurii site-ul a rămas restrictiv, o situație că explorarea restrânsă și a lăsat amprenta mica a mea să se extindă cerințele sale de putere în creștere. In plus, starea de mediu care permite o să expire, lăsând mina cu probleme de conformitate a emisiilor; probabil necesita upgrade-uri la noi generatoare de Tier 4 diesel. 

Aplicația limitări amprenta la sol a însemnat că mina de multe ori suportate de 2 până la 3 ori mai multe costuri de producție decât cele cu care se confruntă operațiuni comparabile, mai puțin restricționate. Cu presiunea de a suporta cheltuielile de capital, a devenit vital pentru mina să ia în considerare o sursă de energie alternativă.",
						Solution =
						@"Lipsit de acces la utilități sau a gazelor naturale pentru utilizarea ca sursă de combustibil, mina cu care se confruntă alegeri neplăcute: suportă mari cheltuieli de capital pentru modernizarea echipamentelor; așteptați pentru utilități; sau pur și simplu închide. 

Fenvovex, care lucrează în strânsă colaborare cu Prometeu Energy, unul dintre cei mai mari furnizori de gaze naturale lichefiate (GNL), în sectorul industrial, în America de Nord, a prezentat clientului o opțiune nu a luat în considerare anterior. Soluția a constat dintr-un obicei configurat, de 3,6 MW, centrală electrică temporară folosind GNL ca sursă de combustibil. Centrala electrică de la cheie a fost în măsură să abordeze costuri, care să permită și cerințele de mediu.

Within 14 zile, Fenvovex și Prometeu au reușit să instaleze soluția, care a inclus două 1,3 MW unități de generator de putere de gaze naturale și o putere de motorină de 1 MW Generator pentru backup. Fenvovex echipat, de asemenea, fiecare unitate cu suprimare a incendiilor și a sistemelor de închidere de aerisire; merge mai sus și dincolo de standardele de siguranță miniere.",
						ReasonChosen =
						@"Ofrandei combinată a echipamentului Fenvovex și Prometeu GNL a adus economii de consum de combustibil mai mare de 30% și reduce dramatic amprenta de carbon a minei cu impact asupra mediului aproape de zero. Centrala electrică temporară a îndeplinit cererile de încărcare mai mari ale operatorului cu ușurință, și puterea mai eficientă a gazelor naturale a permis o expansiune de putere modestă creștere a producției globale.

Fenvovex a ajutat livra o soluție fiabilă, de economisire a costurilor de energie, care a accelerat procesele care permit minei. Acesta sa dovedit a fi scalabile și pot extinde pe masura ce clientul face modificări sau adăugiri în viitor.",
					YouTubeID = "xc8S5pmYJpk",
				},
				new CaseStudy(
					"CaseStudy_Manufacturing"
				, "putere de pornire negru pentru o instalație industrială majoră"
				, CaseStudy.IndustryType.Manufacturing) {
						Situation =
						@"facilități de producție de aluminiu funcționează un proces de producție continuu, care necesită energie electrică neîntreruptă. În cazul în care un topitor merge fără curent timp de mai mult de patru ore, aluminiul topit în celulele de producție se solidifică și echipamentul de proces trebuie să fie reparate cu costuri semnificative. In cazuri extreme, întreaga topitor poate să fie reconstruit. Aceasta a fost situația cu care se confruntă operatorul într-una dintre cele mai mari fabrici de aluminiu din India.

În 2014, vânturi puternice musonice au dus la eșecul grila locală în zona din jurul plantei. În același timp, plantei 3 x 150 MW declanșat, lăsând instalația fără curent. În caz de eșec, operatorii vor transforma, de obicei, la un pachet de putere de start negru pentru a restabili alimentarea independent de rețelele externe de transmisie a energiei electrice. În acest caz, cu toate acestea, Power Plant Captive (CPP) ar putea să nu fie reluat, deoarece nu a existat nici o putere de start negru disponibile.",
						Solution =
						@"Pentru a preveni o repetare, operatorul centralei a comandat un pachet permanent de putere de start negru. Cu toate acestea, livrarea și punerea în funcțiune pentru acest sistem ar dura ceva timp. Prin urmare, cu un alt sezon se apropie musonic, compania a decis să instaleze un pachet temporar de putere de start negru, care ar putea reporni CPP în cazul pierderii de putere, înainte de instalarea sistemului permanent.

Fenvovex a câștigat contractul inițial, care a fost pentru o perioadă de 6 luni și a emis un pachet de 32 MW / 6,6 kV, la unitatea de topitorie de aluminiu. Proiectul a fost complex și cerințele exigente. Sistemul trebuia să fie capabil să pornească un motor de 4,9 MW pe DOL modul (directe on line) și controlând dip tensiune la mai puțin de 19,5%, pe o bază de încărcare de 6 MW.

Fenvovex a evaluat sarcina și instalat pachetul de alimentare pentru a se potrivi specificatiilor precise ale clientilor. Noul sistem de putere de start negru critic a fost disponibil la topitoria în termen de 8 săptămâni. Acest răspuns rapid a contribuit la asigurarea operațiuni continue pe tot parcursul sezonului musonilor și pentru a minimiza riscul de pierderi financiare asociate cu pene de curent catastrofale.",
						ReasonChosen =
						@"Operatorul facilitate necesară o companie cu capacitatea de inginerie necesare și excelența operațională pentru a aborda un proiect complex, cum ar fi această instalație.

Fenvovex are o vastă experiență de proiectare și livrarea pachetelor alimentare de start negru în mai multe locații din întreaga lume. Fenvovex a demonstrat cu succes o înțelegere clară a puterii de pornire negru, inclusiv criterii-cheie de tensiune-DIP și back-sincronizare.",
					YouTubeID = "",
				},
				new CaseStudy(
					"CaseStudy_Government"
				, "95 MW, prin alimentarea sezonului uscat"
				, CaseStudy.IndustryType.Government) {
						Situation =
						@"Autoritățile guvernamentale din Myanmar sunt axate pe dezvoltarea infrastructurii țării și creșterea capacității sale de generare de energie pentru a susține creșterea economică. Debutul sezonului uscat, din octombrie până în mai, împreună cu dependența țării de energia hidroelectrică (peste 70%) au prezentat provocări semnificative către autoritățile planurile de creștere.

Myanmar Electric Power Enterprise (MEPE), un departament al Ministerului țării de electric Power, a căutat un furnizor de energie cu experiență, care ar putea instala și rula o centrală electrică intermediară în timpul sezonului uscat și în afara acesteia.

Power a fost necesară pentru a sprijini nevoile comunității locale, cu exemple concrete, inclusiv școlile în curs de perioade de examen și întreprinderi critice, cum ar fi una dintre cele mai mari fabrici de oțel din țară, în curs de planuri de expansiune semnificative. Fără o sursă de alimentare fiabilă, timp de șase luni ale anului, planurile de dezvoltare ale districtului ar fi grav compromisă.",
						Solution =
						@"Clientul a cerut 95 MW de putere intermediară care urmează să fie instalat în districtul Myingyan rapid și în condiții de siguranță.

Fenvovex a luat doar 120 de zile pentru a livra proiectul. O realizare impresionantă având în vedere provocările logistice asociate cu aprovizionarea și transportul echipamentelor prin mare, terestre și de transport aerian de cel puțin 12 de locații din întreaga lume. echipa de logistica Fenvovex asigurat de echipament a fost vămuirea și transportate prin teren dificil cu infrastructura nedezvoltata, pentru a ajunge la fața locului în timp util.

Odată de pe site-ul, echipamentul a luat doar 42 de zile la comision. Soluția de alimentare a inclus instalarea de 92 de generatoare, 2 x 11/132 kV, 60 MVA transformatoare, aparataj de gaz izolat termic si un golf comutator de 132 kV, inclusiv aer de comutație cu izolație. Pentru a activa a proiectului, o lungă linie de transport 132 kV 6 km a fost construit împreună cu un nou locaș comutator de intrare la stația electrică Myingyan.

disponibilitatea gazelor naturale locale din conducta China-Myanmar, Fenvovex a lucrat cu clientul pentru a configura o instalație de reducere a gazelor de înaltă presiune, permițând gazului să fie capturat și optimizate pentru utilizare ca sursă de combustibil eficient.",
						ReasonChosen =
						@"Fenvovex a câștigat licitația după o ofertă competitivă, bazată pe reputația lor puternică și capacitatea de a dezvolta o soluție bazată pe complexitatea proiectului. După ce set-up cu succes două proiecte de putere anterioare în Myanmar, precum și cu o reputație internațională 50 ani în spatele lor, clientul era încrezător în capacitatea Fenvovex de a asigura o aprovizionare sigură și constantă de putere într-un cartier care ar experimenta în mod normal, pană de curent intermitent în timpul uscat sezon." + "\r\r" + @"Aside de la garantarea unei soluții de alimentare fiabilă, a fost important pentru client sa partener cu un furnizor care ar putea lucra cu ei pentru a pune în aplicare un program eficient de transfer de cunoștințe într-un efort de a nivelului de calificare a forței de muncă locale. Colaborarea cu comunitățile locale, în timp ce punerea în aplicare a celor mai înalte standarde la nivel mondial este ceva Fenvovex este renumit pentru. La site-ul Myingyan 95 MW, 77 la sută din forța de muncă sunt din Myanmar, asigurând nevoia specifică clientului de a construi capacitatea este îndeplinită, precum și sprijinirea fluxului economiei prin crearea de locuri de muncă locale.",
					YouTubeID = "yPktRua0t_0",
				},
				new CaseStudy(
					"CaseStudy_WhatWeDo"
				, "Ce facem"
				, CaseStudy.IndustryType.All_Industries) {
						Situation =
						@"",
						Solution =
						@"Fenvovex oferă soluții de putere pentru controlul temperaturii si inovatoare, care le permit clienților noștri să reacționeze rapid la propriile nevoi în schimbare. În cazul în care aveți nevoie de mai multă energie a sau de control al temperaturii de repede, sau pentru o perioadă scurtă de timp, Fenvovex dotat cu oamenii, echipamentului, iar prezența la nivel mondial pentru a fi în măsură să vă servească. Noi nu vindem echipamente: l-am închiriat de la clienți pentru atâta timp cât acestea au nevoie de el, să fie chiar o zi, o săptămână, o lună sau un an. Și, în timp ce echipamentul nostru este pe site-ul clientului nostru, vom menține și păstrați-l rulează.

Ne cerem să servească tuturor tipurilor de cerințe, precum și toate tipurile de clienti. De la furnizarea de sute de MW de energie pentru a sprijini funcție de țări întregi, pentru a servi un client mic, industriale, cu un răcitor de lichid pentru un week-end, pentru a furniza puterea de critică în cadrul unor evenimente majore, cum ar fi Jocurile Olimpice. Suntem specialiști tehnice în domeniile noastre alese de putere și de control al temperaturii, și să aducă un nivel de expertiză și excelență în inginerie care ne ajută să asigurăm că clienții noștri nu chirie doar echipament, ei primesc soluții la cerințele lor pare ca lucrurile 

Three face Fenvovex diferite si mai în măsură să vă servească. Primul este de calitatea și experiența oamenilor noștri. Iar al doilea este calitatea si excelenta tehnica a echipamentelor noastre, ceea ce este aproape toate construite în fabrica noastră proprie și la propria noastră de design. Al treilea este amploarea și raza de acțiune a operațiunilor noastre, care ne permit să servească companii, cum ar fi a ta peste tot în lume.",
						ReasonChosen =
						@"Ceea ce face ca Fenvovex diferit de alte companii de închiriere? Noi credem în oferirea de numai clienții noștri celor mai bune. Cei mai experimentați, tehnicieni dedicate și o flotă de echipamente, care este pentru a fi închiriate. Construit cu scopul de

 • 	Rapid disponibilitatea camerelor 

nici unul dintre principalele motive pentru clienții noștri vin la noi este că putem face treaba mai repede decât oricine altceva. Putem face acest lucru pentru că avem cea mai mare flotă de închiriere de putere și de control al temperaturii la nivel mondial, cu sediul în peste 200 de centre de servicii în mod strategic poziționate pentru a sprijini clienții noștri. Echipamentele noastre este standardizat pentru a permite mobilizarea ușoară și rapidă pe uscat, pe mare sau în aer.

 • 	Guaranteed fiabilitatea

fiindca vom lucra în unele dintre locațiile cele mai îndepărtate și ostile din lume, asigurăm fiecare bucată de echipamente proiectate și asamblate în nostru ISO900: 2008 facilitate acreditat in Marea Britanie este construit scop pentru cererile de închiriere. Cu peste 50 de ani de experiență în proiectarea, punerea în funcțiune și operarea sistemelor de alimentare și de control al temperaturii temporare, noi credem cu adevărat că fiabilitatea noastră ne diferențiază de concurență.

 • 	Flexibility

our echipament modular ne permite să crească rapid sau o scădere a cantității de energie electrică sau de control al temperaturii, în funcție de ceea ce ai nevoie la momentul respectiv.

 • 	Turn-cheie de serviciu apreciere 

din de nevoie, mobilizare, instalarea, punerea în funcțiune și la cea de dezafectare și chiar și de gestionare a combustibilului, Fenvovex le face pe toate.

 • 	sprijin 24/7

Alte echipamente nour si tehnicienii sunt mereu disponibil pentru a vă oferi un sprijin de încredere, nu contează, atunci când au nevoie de ea.",
					YouTubeID = "9hQVirAe0Xw",
				},
				new CaseStudy(
					"CaseStudy_Winery"
				, "Soluție de răcire crucială în timpul sezonului de epocă"
				, CaseStudy.IndustryType.Catering) {
						Situation =
						@"Premiatul Sydevio fabrica de vinuri de la Blenheim, Noua Zeelandă, a fost înființată în 2008. În timpul sezonului de recoltă, mai mult de 20.000 de tone de produse trebuie să fie recoltate foarte repede. Peste o perioadă de trei săptămâni, este vital să aibă echipamentul potrivit și oamenii de pe site-ul atunci când aduce în struguri de la 1000 ha de viță de vie.

Operations rula în mod continuu pe tot parcursul sezonului de recoltă și controlul precis al temperaturii este un factor crucial pentru succes, sub formă de căldură controlează procesul de fermentație care transformă carbohidrații în struguri în alcool. Lent de fermentare, controlată păstrează caracterul strugurilor, dar în cazul în care procesul are loc prea repede, se poate ruina aroma vinului. In timpul sezonului de epocă, are nevoie de o capacitate suplimentară Sydevio de refrigerare pentru a fixa răci strugurii și să păstreze aceste cuve de proces, fără a se răcească suficient de răcitoare de lichid.

În cuvintele clientului ... ""Nu are sens bun pentru a utiliza echipamente de închiriere pe parcursul perioadei de recoltă. Dacă aș fi fost în imposibilitatea de a face acest lucru, aș avea NZD1 milioane de legat în echipamente. Angajărilor ne permite să folosească acești bani pentru a dezvolta afacerea noastră "".",
						Solution =
						@"Fenvovex instalat o soluție de răcire temporară fiabilă și eficientă în timpul sezonului de recoltă: un rezervor de mare răcită printr-un răcitor de lichid de 600 kW, cu 30 l/s pompă în mișcare glicol în jurul sistemului. Acest lucru a depasit capacitatea de răcire a site-ului și a oferit redundanță pentru pace sufletească în săptămânile critice ale recoltei. Un generator de 500 kVA a fost utilizat pentru a alimenta răcitorul și o celulă separată de combustibil a fost adus pentru a se asigura că generatorul poate rula neîntrerupt pe perioade lungi modelul de închiriere

nAplicația Fenvovex ajuta afaceri ca a Sydevio netezi cererile fluctuante ale proceselor sezoniere sau bazate pe cultură. Acest lucru înseamnă că operatorii pot acoperi de vârf ori a cererii fără a plăti pentru echipamente care nu este necesară în timpul perioadelor de liniște. La fabrica de vinuri, Fenvovex a permis Sydevio să facă uz de tancuri fără capacitate de frig și crește astfel capacitatea de proces, fără cheltuieli de capital.",
						ReasonChosen =
						@"Fenvovex a sprijinit Sydevio la timp de recoltă pentru mai mulți ani. Operatorul citeaza eficienta si profesionalismul ca doua dintre motivele sale cheie pentru alegerea Fenvovex.

Aplicația fabrică de vin a fost certificat de carbon neutru încă de la începuturile sale și se concentrează pe reducerea emisiilor totale. Fenvovex are plăcerea de a fi jucat un rol în acest proces.",
					YouTubeID = "eaDfkb2EDQw",
				},
				new CaseStudy(
					"CaseStudy_HydroTasmania"
				, "Hydro Tasmania Stații de alimentare"
				, CaseStudy.IndustryType.Utility_Power_Generation) {
						Situation =
						@"Din primăvara anului 2015 până la sfârșitul toamnei anului 2016, cu care se confruntă Tasmania un set fără precedent de circumstanțe. Record de precipitații scăzute între septembrie 2015 ANF aprilie 2016, combinate cu o întrerupere de funcționare extinsă a interconexiunii Bisslink, a dus la o presiune severă a depozitelor hidro Tasmanis lui baraje

Hydro Tasmanis a sta la 22,6 la capacitate sută la începutul anului și au fost a prezis să scadă în continuare la aproximativ 13,6 la sută, intrările avarage.

Aplicația cerere grilă din Tasmania este de aproximativ 10.000 GWh pe an și active hidroelectrice statului generează o avarage de 9.000 GWh de energie din surse regenerabile pe an. lipsa de putere și perturbații reprezintă o amenințare majoră pentru comerț și industrie și extrem de incomod pentru publicul larg.

Aplicația eșec al interconexiunii și incertitudinea crescândă cu privire când se va întoarce la serviciu, a însemnat că Hydro Tasmania a trebuit să ia imediat acțiune. Ei au apelat la generarea de motorină temporară ca rezervă cea mai imediată și eficientă.",
						Solution =
						@"Fenvovex a mobilizat imediat 24 MW de echipamente de generare de motorină prin Devenport în nord-vestul Tasmania, pentru a sprijini planta Tamar Valley, care a fost reluat la pas în pentru rupt Basslink.

În timp ce primele 24 de MW era instalat, o echipa de inginerie proiectate simultan oa doua instalație de 24 MW la Meadowbank, si a lucrat indeaproape cu Hydro Tasmania pentru a găsi locații potrivite pentru 60 MW rămas, aducand un total de 108 MW, în prima fază instalatii

Both formate generatoare cu motor diesel într-un standard de șase ambalaj cu o tensiune de conectare de 11KV.

Overall în jurul valorii de 220MW de generare diesel temporară a fost instalat pentru a asigura alimentarea cu energie adecvată pentru stat.",
						ReasonChosen =
						@"Hydro Tasmania dorit pentru a preveni penuria de energie în întreaga insulă și a căutat o soluție care ar putea fi puse în aplicare rapid și eficient. 

 capacitatea Fenvovex de a asigura 108 MW de flotă să fie disponibil în timp scurt și flexibilitatea companiei de a lucra de la birouri Hydro Tasmania în capitala Hobart, în timp ce acestea au fost proiectarea soluțiilor, au fost ambii factori. 

Fenvovex a fost capabil de a furniza soluții sigure și fiabile, asigurând toate aspectele legate de mediu de interes au fost abordate ori de câte ori este posibil.",
					YouTubeID = "oFdINI0Z8bk",
					CarouselImages = new List<string>
					{
						"Hydro_Tasmania_1",
						"Hydro_Tasmania_2",
						"Hydro_Tasmania_3",
					}
				},
				new CaseStudy(
					"CaseStudy_GrannyGoldSmith"
				, "stație de putere a motorului de aur Smith Gas"
				, CaseStudy.IndustryType.Mining) {
						Situation =
						@"Mina de aur Granny Smith aproape de Laverton, Western Australia, este operat de Gold Fields - lider mondial în mineritul aurului durabil, și a produs mai mult de 7,4 milioane de uncii de aur

În iulie 2014, este aur Domenii emis o ofertă pentru. furnizarea unei centrale electrice cu gaz 22 MW, pentru următorii 10 ani.

Aplicația a mea a fost alimentat de pachetul diesel de putere a unui concurent, impreuna cu un pachet de putere furnizată de 8 MW stand-by Fenvovex. Cu toate acestea, alte generatoare au fost aproape de sfârșitul ciclului lor de viață și s-au datorat pentru pensionare. 

At, în același timp, o extensie de linie de gaze a fost construit de AngloGold Ashanti pentru a deservi operațiunile lor de exploatare minieră de la Sunrise Dam și Tropicana, care a prezentat posibilitatea de a stimula pe gaz de înaltă presiune pentru a fi utilizată ca sursă de combustibil. Gold Fields a văzut că s-ar putea face atât reduceri semnificative ale costurilor și pentru a reduce amprenta de carbon. 

Gold Domenii dorit fiabilitate, dar, de asemenea, motoarele care ar lucra în mod eficient, în termeni lungi, în cazul în care o diferență de una sau două procente poate avea ca rezultat costuri de combustibil economii de milioane de dolari pe parcursul ciclului de viață al unui proiect.",
						Solution =
						@"Am fost experimentării motoarele cu gaz mai mari, de peste 18 luni precedente și acestea au fost alese în favoarea generatoarelor QSK60 standard.

Ne a propus utilizarea modificat de gaz de înaltă eficiență motoarele alimentate cu Osprey în 20 de containere de picior, ceea ce a însemnat am fost capabili să oferă economii în costurile de combustibil.

Aplicația recipiente mai mici creează, de asemenea, o amprentă de mediu mai mic în comparație cu concurenții, care tind să ofere echipamente în 40 de picioare containere, care sunt mai scumpe pentru a transporta.

Fenvovex are mai eficient Ospreys decât oriunde altundeva în lume, și a încorporat tehnologii pentru a îmbunătăți în continuare reducerea presiunii gazului pentru a compensa procesul de răcire.

A sistem de recuperare a căldurii înlocuiește încălzitoarele elextric. Suntem luați căldura din mantalele Osprey și utilizarea acestuia pentru a încălzi gazul.

Aceastã reprezintă o mare reducere a costurilor pentru aur Domenii.",
						ReasonChosen =
						@"Proiectul a fost inițial limitată de presiunea ridicată a gazului, care a fost la 90 de bari.

our capacitatea de a construi o instalație de reducere a presiunii ridicate a insemnat am putea reduce timpul de construcție și de a obține noua uzină a comandat rapid, reducând astfel costurile operaționale.

Aplicația stație nouă putere va reduce, de asemenea, emmisions cu dioxid de carbon minei de aproximativ 80.000 de tone de peste șase ani, și să permită aur Domenii de comerț credite de carbon cu Fondul de reducere a Emmision guvernului australian.",
					YouTubeID = "wSoDTWgqTPw",
					CarouselImages = new List<string>
					{
						"fenvovex_goldfields",
					}
				}
			});
		}
	}
}
