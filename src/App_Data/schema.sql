CREATE TABLE College (College_id PRIMARY KEY, College_name);
INSERT INTO College VALUES ('01', '计算机学院'), ('02', '数学学院');
CREATE TABLE Teacher (Te_id PRIMARY KEY, Password, Te_name, Te_sex, Te_age INTEGER, Nation, College_id, College_name,
    Title_id, Title_name, Tel_number, Ps_id, Ps_name, ID_number, Extra1, Extra2, Extra3);
INSERT INTO Teacher (Te_id, Password, Te_name, College_id, College_name) VALUES
    ('admin', '21232f297a57a5a743894a0e4a801fc3', '管理员', '01', '计算机学院'), ('T001', '', '张伟', '01', '计算机学院');
